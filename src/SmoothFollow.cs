/*
 * Keeps a camera a set distance behind its target's heading, easing its yaw and height toward the
 * wanted values each frame and always looking at the target.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

[Serializable]
[AddComponentMenu("Camera-Control/Smooth Follow")]
public class SmoothFollow : MonoBehaviour
{
	public Transform target;
	public float distance = 7.0f;
	public float height = 5.0f;
	public float heightDamping = 2.0f;
	public float rotationDamping = 3.0f;
	public float wantedRotationAngle = 0.0f;
	public float wantedHeight = 0.0f;
	public float currentRotationAngle = 0.0f;
	public float currentHeight = 0.0f;
	public Quaternion currentRotation = new Quaternion();
	public float currentX = 0.0f;
	public float currentZ = 0.0f;
	public bool takingReverse = false;

	public virtual void  Active()
	{
		Screen.orientation = ScreenOrientation.LandscapeLeft;
	}

	public virtual void  LateUpdate()
	{
		// Early out if we don't have a target
		if (!target)
			return;

		if (takingReverse == true)
		{
			// Adding 180 places the camera ahead of the target, looking back at it.
			wantedRotationAngle = target.eulerAngles.y + 180;
		}
		else
		{
			wantedRotationAngle = target.eulerAngles.y;
		}

		wantedHeight = target.position.y + height;

		currentRotationAngle = transform.eulerAngles.y;
		currentHeight = transform.position.y;

		currentRotationAngle = Mathf.LerpAngle(currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);

		// Each frame covers damping times deltaTime of the gap: with heightDamping 2 and a 0.02
		// second frame, that is 4 percent.
		currentHeight = Mathf.Lerp(currentHeight, wantedHeight, heightDamping * Time.deltaTime);

		currentRotation = Quaternion.Euler(0, currentRotationAngle, 0);

		transform.position = target.position;
		// Steps distance units back along the eased yaw; the y is then replaced by the eased
		// height.
		transform.position = (transform.position - currentRotation * Vector3.forward * distance);

		Vector3 newPosition = transform.position;
		newPosition.y = currentHeight;
		transform.position = newPosition;

		transform.LookAt(target);
	}

	public virtual void  Main()
	{
	}
}
