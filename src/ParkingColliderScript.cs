/*
 * Component with an empty Main and no other code.
 */
using System;
using UnityEngine;

[Serializable]
public class ParkingColliderScript : MonoBehaviour
{
	public virtual void  Main()
	{
	}
}
