/*
 * Keeps the camera behind the target at a fixed ground distance, easing its yaw and height toward
 * the target's. The yaw comes from the target's heading, flipped 180 degrees when takingReverse is
 * set. The position is then rebuilt from that eased yaw and the eased height. The intermediate
 * values are public fields, so they show the last frame's state.
 */
using UnityEngine;
[AddComponentMenu("Camera-Control/Smooth Follow")]
[System.Serializable]
public class SmoothFollowf : MonoBehaviour {
   
    // The target we are following
    public Transform target = null;
    // The distance in the x-z plane to the target
    public float distance = 7.0f;
    // the height we want the camera to be above the target
    public float height = 5.0f;
    // How much we 
    public float heightDamping = 2.0f;
    public float rotationDamping = 3.0f;
    public float wantedRotationAngle;
    public float wantedHeight;

    public float currentRotationAngle;
    public float currentHeight;

    public Quaternion currentRotation;

    public float currentX;
    public float currentZ;
public bool takingReverse;
/// <summary>
/// Only forces landscape-left orientation when called; it does not affect following.
/// </summary>
public void Active ()
{
	Screen.orientation = ScreenOrientation.LandscapeLeft;
}
	 new void LateUpdate()
    {
        // Early out if we don't have a target
        if (!target)
            return;
// Reversing puts the wanted angle in front of the car, so the camera swings round to face its
// rear.
if(takingReverse)
{
		wantedRotationAngle = target.eulerAngles.y + 180;
}else
{
 		wantedRotationAngle = target.eulerAngles.y;
}


        wantedHeight = target.position.y + height;

        currentRotationAngle = transform.eulerAngles.y;
        currentHeight = transform.position.y;

        // With rotationDamping 3 at 60 frames per second, the factor is 0.05, so yaw closes 5
        // percent of the gap each frame; LerpAngle takes the short way, so 350 toward 10 passes
        // through 360.
        currentRotationAngle = Mathf.LerpAngle(currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);
        currentHeight = Mathf.Lerp(currentHeight, wantedHeight, heightDamping * Time.deltaTime);

        currentRotation = Quaternion.Euler(0, currentRotationAngle, 0);

        transform.position = target.position;
        // With distance 7 and yaw 0, the camera lands at the target minus (0, 0, 7) before its
        // height is replaced.
        transform.position -= currentRotation * Vector3.forward * distance;

        Vector3 newPosition = transform.position;
        newPosition.y = currentHeight;
        transform.position = newPosition;
        transform.LookAt(target);
    }
}
