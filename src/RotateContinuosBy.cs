/*
 * Spins this object by rotationAmount degrees per sixtieth of a second, at any frame rate.
 */
using UnityEngine;

[System.Serializable]
public class
RotateContinuosBy
: MonoBehaviour
{
	public Vector3 rotationAmount;
	public void Update ()
	{
		transform.Rotate(rotationAmount.x * Time.deltaTime * (60),rotationAmount.y * Time.deltaTime * (60),rotationAmount.z * Time.deltaTime * (60));
	}
}
