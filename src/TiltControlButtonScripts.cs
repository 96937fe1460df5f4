/*
 * Only an empty Main is declared here.
 */
using System;
using UnityEngine;

[Serializable]
public class TiltControlButtonScripts : MonoBehaviour
{
	public virtual void  Main()
	{
	}
}
