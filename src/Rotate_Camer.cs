/*
 * Orbits the target every frame by the negated levelWiseRotateValue in degrees per second, so a
 * positive value turns opposite to RotateAroundAnObject, and keeps looking at it.
 */
using UnityEngine;

[System.Serializable]
public class Rotate_Camer : MonoBehaviour {
	public	Transform target;
	public bool levelWiseFlag;
	public int levelWiseRotateValue;
	// Update is called once per frame
	 new void Update () {
		transform.RotateAround( target.position, Vector3.up, -levelWiseRotateValue * Time.deltaTime);
		transform.LookAt( target);
	}
}
