/*
 * Holds only an empty Main, so it adds no behaviour.
 */
using System;
using UnityEngine;

[Serializable]
public class FirstScreen_PaymentManager : MonoBehaviour
{
	public virtual void  Main()
	{
	}
}
