/*
 * Stand-in for the engine's sample follow camera rig, which can't be had here: it moves to its
 * target and turns with it, smoothly.
 */
using UnityEngine;

public class AutoCam : MonoBehaviour
{
	public Transform target;
	public float moveSpeed = 3f;
	public float turnSpeed = 1f;

	void LateUpdate()
	{
		if (target == null)
			return;
		transform.position = Vector3.Lerp(transform.position, target.position, moveSpeed * Time.deltaTime);
		transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.Euler(0f, target.eulerAngles.y, 0f), turnSpeed * Time.deltaTime);
	}
}
