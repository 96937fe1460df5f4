/*
 * An empty Main is all this component holds.
 */
using System;
using UnityEngine;

[Serializable]
public class MainMenuScript : MonoBehaviour
{
	public virtual void  Main()
	{
	}
}
