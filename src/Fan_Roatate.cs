/*
 * Spins its object by -15 degrees about local z every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class Fan_Roatate : MonoBehaviour
{
	public virtual void  Update()
	{
		transform.Rotate(0, 0, -15);
	}

	public virtual void  Main()
	{
	}
}
