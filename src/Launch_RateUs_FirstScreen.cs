/*
 * Declares just an empty Main and no other behaviour.
 */
using System;
using UnityEngine;

[Serializable]
public class Launch_RateUs_FirstScreen : MonoBehaviour
{
	public virtual void  Main()
	{
	}
}
