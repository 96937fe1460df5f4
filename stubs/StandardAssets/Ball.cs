/*
 * Stand-in for the engine's sample rolling ball, which can't be had here: Move rolls it along the
 * direction (with the body's velocity set to match) and a jump lifts it.
 */
using UnityEngine;

public class Ball : MonoBehaviour
{
	public float movePower = 5f;
	public float jumpPower = 2f;

	public void Move(Vector3 moveDirection, bool jump)
	{
		Vector3 velocity = moveDirection * movePower + (jump ? Vector3.up * jumpPower : Vector3.zero);
		Rigidbody body = GetComponent<Rigidbody>();
		if (body != null)
			body.velocity = velocity;
		transform.position += velocity * Time.deltaTime;
	}
}
