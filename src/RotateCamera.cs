/*
 * Each frame maps sideways tilt to a Z angle (acceleration.x 0.5 times -90 gives -45) and builds a
 * rotation that keeps the current X and Y.
 */
using UnityEngine;

public class RotateCamera : MonoBehaviour {
	
	public float smooth = 5;
	public float tiltAngle = 90.0f;
	public float tiltAroundZ;
	
	void Start () {
	 
	
	
	}
	
	void Update () {
	 
		tiltAroundZ  = Input.acceleration.x * -tiltAngle;
 	 
		 Quaternion target = Quaternion.Euler(transform.localRotation.eulerAngles.x, transform.localRotation.eulerAngles.y, tiltAroundZ ); 
		
	 
	 
	}
}
