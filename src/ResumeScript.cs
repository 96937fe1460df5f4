/*
 * Only member is an empty Main method.
 */
using System;
using UnityEngine;

[Serializable]
public class ResumeScript : MonoBehaviour
{
	public virtual void  Main()
	{
	}
}
