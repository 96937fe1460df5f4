/*
 * Each frame places a visual wheel on its WheelCollider's suspension, spins and steers it, and
 * spawns a slip effect when sideways slip is large.
 */
using UnityEngine;

public class WheelAlignment_Script : MonoBehaviour
{
	public WheelCollider CorrespondingCollider;
	public GameObject SlipPrefab;
	private float RotationValue;

	public void Update ()
	{
		RaycastHit hit;
		Vector3 colliderCenterPoint = CorrespondingCollider.transform.TransformPoint(CorrespondingCollider.center);

		// A ray of suspension travel plus radius reaches the lowest point the tyre can touch. On a
		// hit, the wheel sits one radius above the ground; otherwise it hangs at full extension.
		if (Physics.Raycast(colliderCenterPoint, -CorrespondingCollider.transform.up, out hit, CorrespondingCollider.suspensionDistance + CorrespondingCollider.radius))
			transform.position = hit.point + CorrespondingCollider.transform.up * CorrespondingCollider.radius;
		else
			transform.position = colliderCenterPoint - CorrespondingCollider.transform.up * CorrespondingCollider.suspensionDistance;

		transform.rotation = CorrespondingCollider.transform.rotation * Quaternion.Euler(RotationValue, CorrespondingCollider.steerAngle, 0f);
		// rpm times 6 turns revolutions per minute into degrees per second, since 360 divided by
		// 60 is 6, so 100 rpm adds 600 degrees each second.
		RotationValue += CorrespondingCollider.rpm * 6 * Time.deltaTime;

		WheelHit groundHit;
		CorrespondingCollider.GetGroundHit(out groundHit);

		// A new SlipPrefab instance is created on every frame that the slip stays above 2.
		if (Mathf.Abs(groundHit.sidewaysSlip) > 2.0f && SlipPrefab)
			Instantiate(SlipPrefab, groundHit.point, Quaternion.identity);
	}
}
