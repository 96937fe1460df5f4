/*
 * Turns on the rear camera while this collider is dragged in gameState 0, and turns it off on
 * release.
 */
using UnityEngine;

public class RearCamera : MonoBehaviour {

	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {
	}
	void OnMouseDrag(){
		if (Constant_Init.gameState == Constant_Init.states.running) {
			CameraControl.backCam = true;
		}
	}
	void OnMouseUp(){
		CameraControl.backCam = false;
	}
}
