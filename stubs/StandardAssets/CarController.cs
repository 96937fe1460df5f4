/*
 * Stand-in for the engine's sample car controller, which can't be had here: a replacement with the
 * members the race calls. Nothing simulates physics, so Move speeds the car up or slows it and
 * moves and turns its transform itself. A crash (got_hit) stops it, a kinematic body holds it,
 * and a rival's pacing flags lower (far ahead), keep (near) or raise (behind) its top speed.
 */
using UnityEngine;

public class CarController : MonoBehaviour
{
	public float maxSpeed = 60f;
	public float acceleration = 15f;
	public float braking = 30f;
	public float maxSteerAngle = 30f;
	public float turnRate = 60f;
	public int numGears = 5;
	public bool got_hit;
	public bool enemyIsFar;
	public bool enemyIsNear;
	public bool enemyIsBehind;

	public float CurrentSpeed { get; set; }
	public float CurrentSteerAngle { get; private set; }
	public float AccelInput { get; private set; }
	public int NumGears { get { return numGears; } }
	public int GearNum { get { return Mathf.Min(numGears - 1, (int)(Mathf.Abs(CurrentSpeed) / TopSpeed * numGears)); } }
	public float RevsFactor
	{
		get
		{
			float perGear = TopSpeed / numGears;
			return Mathf.Clamp01((Mathf.Abs(CurrentSpeed) - GearNum * perGear) / perGear);
		}
	}

	// The pacing a rival gets from SpawnEnemyBike.
	public float TopSpeed
	{
		get { return enemyIsFar ? maxSpeed * 0.8f : (enemyIsBehind ? maxSpeed * 1.2f : maxSpeed); }
	}

	public void Move(float steer, float accel)
	{
		steer = Mathf.Clamp(steer, -1f, 1f);
		accel = Mathf.Clamp(accel, -1f, 1f);
		CurrentSteerAngle = steer * maxSteerAngle;
		AccelInput = Mathf.Clamp01(accel);
		Rigidbody body = GetComponent<Rigidbody>();
		if (got_hit)
			CurrentSpeed = 0f;
		if (got_hit || (body != null && body.isKinematic))
			return;

		float dt = Time.deltaTime;
		if (accel > 0f)
			CurrentSpeed = CurrentSpeed < TopSpeed ? Mathf.Min(CurrentSpeed + acceleration * accel * dt, TopSpeed) : Mathf.MoveTowards(CurrentSpeed, TopSpeed, braking * dt);
		else if (accel < 0f)
			CurrentSpeed = Mathf.Max(CurrentSpeed + braking * accel * dt, -maxSpeed * 0.25f);
		else
			CurrentSpeed = Mathf.MoveTowards(CurrentSpeed, 0f, acceleration * 0.5f * dt);

		if (CurrentSpeed != 0f)
			transform.Rotate(0f, steer * turnRate * dt * Mathf.Clamp01(Mathf.Abs(CurrentSpeed) / 5f) * Mathf.Sign(CurrentSpeed), 0f);
		transform.position += transform.forward * CurrentSpeed * dt;
		if (body != null)
			body.velocity = transform.forward * CurrentSpeed;
	}
}
