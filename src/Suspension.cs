/*
 * Each frame, shifts this part from its starting local position along its up axis by the wheel's
 * spring position.
 */
using UnityEngine;

public class Suspension : MonoBehaviour {

	public Wheel wheel;

	Vector3 originalPosition;

	// Use this for initialization
	void Start () {
		originalPosition = transform.localPosition;
	}

	// Update is called once per frame
	void Update () {
		transform.localPosition = originalPosition + wheel.suspensionSpringPos * (transform.localRotation * Vector3.up);
	}
}
