/*
 * Has nothing but an empty Main method.
 */
using System;
using UnityEngine;

[Serializable]
public class NextLevleButton : MonoBehaviour
{
	public virtual void  Main()
	{
	}
}
