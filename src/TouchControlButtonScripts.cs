/*
 * Holds an empty Main method and nothing more.
 */
using System;
using UnityEngine;

[Serializable]
public class TouchControlButtonScripts : MonoBehaviour
{
	public virtual void  Main()
	{
	}
}
