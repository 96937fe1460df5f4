/*
 * Draws a sphere gizmo of radius 1 at this object and each child transform in the editor.
 */
using UnityEngine;

public class DrawWaypointGizmos_Script : MonoBehaviour
{
	public DrawWaypointGizmos_Script (){
    }
	
	// --------------------------------------------------------------------
	// Draw Waypoint Gizmos
	//	
	
	public void OnDrawGizmos()
	{
		// The object's own Transform is included in the result, so the parent gets a sphere too.
		Component[] _transforms = gameObject.GetComponentsInChildren(typeof(Transform));
		foreach(Transform t in _transforms)
			Gizmos.DrawSphere(t.position, 1f); 
		
	}
}
