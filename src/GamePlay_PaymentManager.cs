/*
 * Component whose only member is an empty Main method.
 */
using System;
using UnityEngine;

[Serializable]
public class GamePlay_PaymentManager : MonoBehaviour
{
	public virtual void  Main()
	{
	}
}
