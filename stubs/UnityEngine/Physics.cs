// Stand-in for the Unity engine's physics: colliders, bodies and contacts hold their values and
// nothing moves by itself. The host sends the trigger and collision messages.
namespace UnityEngine
{
	public class Collider : Component
	{
		public bool enabled = true;
	}

	public struct ContactPoint
	{
		public Vector3 point;
		public Vector3 normal;
		public ContactPoint(Vector3 point, Vector3 normal) { this.point = point; this.normal = normal; }
	}

	public class Collision
	{
		public GameObject gameObject;
		public ContactPoint[] contacts;
		public Collision(GameObject other, params ContactPoint[] contacts) { gameObject = other; this.contacts = contacts; }
		public Transform transform { get { return gameObject.transform; } }
		public Collider collider { get { return gameObject.GetComponent<Collider>(); } }
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public bool isKinematic;
	}

	public struct WheelHit
	{
		public Vector3 point;
		public Vector3 normal;
		public float sidewaysSlip;
	}

	public class WheelCollider : Collider
	{
		public Vector3 center;
		public float radius = 0.5f;
		public float suspensionDistance = 0.1f;
		public float steerAngle;
		public float rpm;
		// Set by the host: whether the wheel touches ground, and the contact it reports while it does.
		public bool isGrounded;
		public WheelHit groundHit;
		public bool GetGroundHit(out WheelHit hit) { hit = isGrounded ? groundHit : new WheelHit(); return isGrounded; }
	}

	public struct RaycastHit
	{
		public Vector3 point;
		public Vector3 normal;
		public float distance;
	}

	public static class Physics
	{
		// Nothing is simulated, so a ray hits nothing.
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = new RaycastHit();
			return false;
		}
	}
}
