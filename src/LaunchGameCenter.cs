/*
 * Empty component: it only declares an empty Main.
 */
using System;
using UnityEngine;

[Serializable]
public class LaunchGameCenter : MonoBehaviour
{
	public virtual void  Main()
	{
	}
}
