/*
 * Just an empty Main; no fields or handlers.
 */
using System;
using UnityEngine;

[Serializable]
public class PlayerCar_Script : MonoBehaviour
{
	public virtual void  Main()
	{
	}
}
