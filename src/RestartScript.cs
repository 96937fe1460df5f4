/*
 * Declares one empty Main method and nothing else.
 */
using System;
using UnityEngine;

[Serializable]
public class RestartScript : MonoBehaviour
{
	public virtual void  Main()
	{
	}
}
