/*
 * Stand-in for the engine's sample progress tracker, which can't be had here: it follows its car
 * along the circuit, keeps target a little ahead of it on the route, and writes the distance
 * travelled into Constant_Init: playerDistanceCrossed for PlayerCar, cPlayerDistanceCrossed for a
 * rival by UtilsClass.GetCarIndex.
 */
using UnityEngine;

public class WaypointProgressTracker : MonoBehaviour
{
	public WaypointCircuit circuit;
	public Transform target;
	public float lookAhead = 10f;
	public int carIndex;
	public float progressDistance;

	void Start()
	{
		carIndex = UtilsClass.GetCarIndex(name);
		if (target == null)
			target = new GameObject(name + " Waypoint Target").transform;
		target.position = circuit.GetRoutePoint(progressDistance + lookAhead).position;
	}

	void Update()
	{
		// the progress point moves up to the car's place along the route; past a corner sharper than
		// a right angle the car lies behind the leg, so it moves on to the route point nearest the
		// car within a few metres ahead
		for (int i = 0; i < 8; i++)
		{
			WaypointCircuit.RoutePoint p = circuit.GetRoutePoint(progressDistance);
			float ahead = Vector3.Dot(transform.position - p.position, p.direction);
			if (ahead <= 0.01f)
			{
				ahead = 0f;
				float nearest = Vector3.Distance(p.position, transform.position);
				for (float step = 0.5f; step <= 10f; step += 0.5f)
				{
					float distance = Vector3.Distance(circuit.GetRoutePoint(progressDistance + step).position, transform.position);
					if (distance < nearest) { nearest = distance; ahead = step; }
				}
				if (ahead == 0f)
					break;
			}
			progressDistance += ahead;
		}
		WaypointCircuit.RoutePoint t = circuit.GetRoutePoint(progressDistance + lookAhead);
		target.position = t.position;
		target.rotation = Quaternion.LookRotation(t.direction);
		if (name == "PlayerCar")
			Constant_Init.playerDistanceCrossed = progressDistance;
		else
			Constant_Init.cPlayerDistanceCrossed[carIndex] = progressDistance;
	}
}
