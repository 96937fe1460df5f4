/*
 * Drops a named waypoint at this object's position every delayTime seconds and parents it under
 * waypointParent.
 */
using UnityEngine;
using System.Collections;

public class WaypintIns : MonoBehaviour {

	/// <summary>
	/// When flag is true, a waypoint spawns: it is cleared on spawn and set again by insSpawnPoint
	/// after the delay, so at most one waypoint appears per interval.
	/// </summary>
	public bool flag = true;
	public Transform waypoint;
	public Transform waypointParent;	
	public float delayTime = 2;	
	public int count = 1;
	
	public void Update () {	
		if(flag){
			flag =false;
			Transform newWaypoint = (Transform)Instantiate(waypoint , transform.position,Quaternion.identity);
			
			// Pads count to three digits, so 7 gives Waypoint_007 and 42 gives Waypoint_042; from
			// 1000 on, the clone is not renamed.
			if(count>0 && count<10)
				newWaypoint.transform.name = "Waypoint_00"+count;
			else if(count>9 && count <100)
				newWaypoint.transform.name = "Waypoint_0"+count;
			else if(count>99 && count <1000)
				newWaypoint.transform.name = "Waypoint_"+count;	
				
			count++;
			newWaypoint.transform.parent = waypointParent;
			
			StartCoroutine(insSpawnPoint());	
		}
	}
	
	public IEnumerator insSpawnPoint () {
		yield return new WaitForSeconds (delayTime);	
		flag=true;	
	}

}
