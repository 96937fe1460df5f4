/*
 * Stand-in for the engine's sample wheel, which can't be had here: it reads its WheelCollider's
 * spring position (fully out when off the ground) and spins its model with the car's speed.
 */
using UnityEngine;

public class Wheel : MonoBehaviour
{
	public Transform wheelModel;
	public CarController car;
	public float suspensionSpringPos;

	void Update()
	{
		WheelCollider wheelCollider = GetComponent<WheelCollider>();
		if (wheelCollider != null)
		{
			WheelHit hit;
			bool grounded = wheelCollider.GetGroundHit(out hit);
			suspensionSpringPos = grounded ? Mathf.Clamp(transform.InverseTransformPoint(hit.point).y + wheelCollider.radius - wheelCollider.center.y, -wheelCollider.suspensionDistance, 0f) : -wheelCollider.suspensionDistance;
		}
		if (wheelModel != null && car != null)
			wheelModel.Rotate(car.CurrentSpeed * Time.deltaTime * Mathf.Rad2Deg / 0.5f, 0f, 0f);
	}
}
