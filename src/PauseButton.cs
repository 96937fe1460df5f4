/*
 * Contains only an empty Main, so it does nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class PauseButton : MonoBehaviour
{
	public virtual void  Main()
	{
	}
}
