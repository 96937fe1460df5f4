/*
 * Keeps the static OnWay flag raised while touching a WayPointWall in gameState 0, and lowers it
 * one second after leaving.
 */
using UnityEngine;
using System.Collections;

public class HitWayPoint : MonoBehaviour {
	public static bool OnWay = false; 
	// Use this for initialization
	void Start () {
	
	}
	
	void OnTriggerStay(Collider hit){
		if (hit.gameObject.tag == "WayPointWall" && Constant_Init.gameState == Constant_Init.states.running){
			OnWay = true;
		}
	}
	
	IEnumerator OnTriggerExit(Collider hit){
		if (hit.gameObject.tag == "WayPointWall" && Constant_Init.gameState == Constant_Init.states.running) {
			// Because the handler is a coroutine, this delay does not stall the frame.
			yield return new WaitForSeconds(1);
			OnWay = false;
		}
		
	}
	// Update is called once per frame
	void Update () {
	
	}
}
