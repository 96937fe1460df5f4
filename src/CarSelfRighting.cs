/*
 * Lifts a car one unit and removes its roll once it has stayed upside down and slow for longer
 * than waitTime.
 */
using UnityEngine;

public class CarSelfRighting : MonoBehaviour {
	
	[SerializeField] float waitTime = 3;					// Time the car can be up side down until it is reset.
	[SerializeField] float velocityThreshold = 1;			// Minimum velocity for self righting to be disabled.
	private float lastOkTime;


	// Update is called once per frame
	void Update () {
		// Being upright or faster than the threshold restarts the timer.
		if (transform.up.y > 0 || rigidbody.velocity.magnitude > velocityThreshold) {
			lastOkTime = Time.time;
		}
		if (Time.time > lastOkTime + waitTime) {
			RightCar();
		}
	}


	void RightCar ()
	{
		transform.position += Vector3.up;
		transform.rotation = Quaternion.LookRotation (transform.forward);
	}
}
