/*
 * Stand-in for the engine's sample waypoint circuit, which can't be had here: a closed route
 * through its waypoints in order. GetRoutePoint gives the position and direction at a distance
 * along it, wrapping round the loop, and the circuit hands its length to Constant_Init.
 */
using UnityEngine;

public class WaypointCircuit : MonoBehaviour
{
	public Transform[] waypoints;

	public struct RoutePoint
	{
		public Vector3 position;
		public Vector3 direction;
		public RoutePoint(Vector3 position, Vector3 direction) { this.position = position; this.direction = direction; }
	}

	public float Length
	{
		get
		{
			float length = 0f;
			for (int i = 0; i < waypoints.Length; i++)
				length += Vector3.Distance(waypoints[i].position, waypoints[(i + 1) % waypoints.Length].position);
			return length;
		}
	}

	void Awake()
	{
		Constant_Init.TotalTrackLength = Length;
	}

	public RoutePoint GetRoutePoint(float dist)
	{
		float length = Length;
		dist = Mathf.Repeat(dist, length);
		for (int i = 0; ; i++)
		{
			Vector3 a = waypoints[i % waypoints.Length].position;
			Vector3 b = waypoints[(i + 1) % waypoints.Length].position;
			float leg = Vector3.Distance(a, b);
			if (dist < leg || i >= waypoints.Length - 1)
				return new RoutePoint(Vector3.Lerp(a, b, leg > 0f ? dist / leg : 0f), (b - a).normalized);
			dist -= leg;
		}
	}
}
