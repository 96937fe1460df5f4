/*
 * The race camera's own script. While backCam (RearCamera's drag) or Monitor.backCam (the HUD's
 * rear-view button) is held, the camera it sits on looks behind carUserScript's bike from above
 * its front; on release it goes back to its own view.
 */
using UnityEngine;

public class CameraControl : MonoBehaviour {

	public static bool backCam = false;
	public CarUserControl carUserScript;
	public float distance = 3f;
	public float height = 2f;

	bool lookingBack;
	Vector3 ownPosition;
	Quaternion ownRotation;

	void LateUpdate () {
		if (carUserScript == null)
			return;
		if (backCam || Monitor.backCam) {
			if (!lookingBack) {
				lookingBack = true;
				ownPosition = transform.localPosition;
				ownRotation = transform.localRotation;
			}
			Transform bike = carUserScript.transform;
			transform.position = bike.position + bike.forward * distance + Vector3.up * height;
			transform.LookAt(bike.position - bike.forward * distance * 3);
		} else if (lookingBack) {
			lookingBack = false;
			transform.localPosition = ownPosition;
			transform.localRotation = ownRotation;
		}
	}
}
