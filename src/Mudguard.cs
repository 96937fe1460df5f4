/*
 * Keeps the mudguard at the offset from its wheel model recorded in Start, and turns it about its
 * local up axis by the car's current steer angle.
 */
using UnityEngine;

public class Mudguard : MonoBehaviour {

	public Wheel wheel;

	Quaternion originalRotation;
	Vector3 offset;

	// Use this for initialization
	void Start () {
		originalRotation = transform.localRotation;
		offset = transform.position - wheel.wheelModel.transform.position;
	}
	
	// Update is called once per frame
	void Update () {
		 
		transform.localRotation = originalRotation * Quaternion.Euler (0, wheel.car.CurrentSteerAngle, 0);
		transform.position = wheel.wheelModel.transform.position + offset;
	}
}
