/*
 * Reads jump and axis input each frame and turns it into a move direction. The direction follows
 * the main camera's flattened forward, or the world axes when there is no main camera. It is
 * passed to the Ball component in FixedUpdate, and the input is kept in fields because physics
 * steps and frames don't line up.
 */
using UnityEngine;

public class BallUserControl : MonoBehaviour {
	
	private Ball ball;                  // Reference to the ball controller.
	private Vector3 move;               // The world-relative desired move direction, calculated from the camForward and user input.
	private Transform cam;              // A reference to the main camera in the scenes transform
	private Vector3 camForward;         // The current forward direction of the camera
	private bool jump;                  // Whether the jump button is currently pressed
	private void Awake () {
		// Set up the reference.
		ball = GetComponent<Ball>();

		// get the transform of the main camera
		if (Camera.main != null) {
			cam = Camera.main.transform;
		}
		else
		{
			Debug.LogWarning("Warning: no main camera found. Ball needs a Camera tagged \"MainCamera\", for camera-relative controls.");
		}
	}

	// Update is called once per frame
	private void Update () {
		// Get the axis and jump input.
		jump = CrossPlatformInput.GetButton("Jump");

		float h = CrossPlatformInput.GetAxis("Horizontal");
		float v = CrossPlatformInput.GetAxis("Vertical");
		
		// calculate move direction to pass to character
		if (cam != null)
		{
			// calculate camera relative direction to move:
			camForward = Vector3.Scale(cam.forward, new Vector3(1, 0, 1)).normalized;
			// Normalizing caps the input at length one, so v=1 and h=1 give a unit diagonal
			// instead of length 1.41, and zero input stays zero.
			move = (v*camForward + h*cam.right).normalized;
		}
		else
		{
			// we use world-relative directions in the case of no main camera
			move = (v*Vector3.forward + h*Vector3.right).normalized;
		}
	}


	//Fixed update is called in sync with physics
	private void FixedUpdate () {
		// Call the Move function of the ball controller
		ball.Move(move, jump);
	}
}
