/*
 * Stand-in for the engine's sample car AI, which can't be had here: once the countdown is over it
 * steers its CarController toward its progress tracker's target, easing off the throttle in sharp
 * turns. booster is read by SpawnEnemyBike's pacing.
 */
using UnityEngine;

[RequireComponent(typeof(CarController))]
public class CarAIControl : MonoBehaviour
{
	public bool booster;
	CarController car;
	WaypointProgressTracker tracker;

	void Awake()
	{
		car = GetComponent<CarController>();
		tracker = GetComponent<WaypointProgressTracker>();
	}

	void FixedUpdate()
	{
		if (Constant_Init.gameState == -1 || tracker == null || tracker.target == null)
			return;
		Vector3 local = Quaternion.Inverse(transform.rotation) * (tracker.target.position - transform.position);
		float angle = Mathf.Atan2(local.x, local.z) * Mathf.Rad2Deg;
		float steer = Mathf.Clamp(angle / car.maxSteerAngle, -1f, 1f);
		car.Move(steer, Mathf.Abs(angle) > 60f ? 0.3f : 1f);
	}
}
