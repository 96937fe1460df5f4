/*
 * Only an empty Main method; nothing runs.
 */
using System;
using UnityEngine;

[Serializable]
public class LaunchIAds : MonoBehaviour
{
	public virtual void  Main()
	{
	}
}
