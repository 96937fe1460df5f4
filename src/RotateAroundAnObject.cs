/*
 * Orbits the camera around the target and keeps facing it. While the game is paused it first snaps
 * the camera above and beside the target, and it keeps doing so every frame until a three-second
 * timer clears executeOnce.
 */
using System;
using System.Collections;
using UnityEngine;
[AddComponentMenu("Camera-Control/RotateAroundAnObject")]
[System.Serializable]
public class RotateAroundAnObject : MonoBehaviour {
   
    public Transform target;
    public float distance = 10.0f;
    public float height = 5.0f;
    public float heightDamping = 2.0f;
    public float rotationDamping = 3.0f;
    Transform rotate;
public  bool executeOnce = true;
 new void  LateUpdate (){
		if(!target)
		return;
		
		
		// Each paused frame starts another coroutine, but the first one to finish clears
		// executeOnce, so the snapping ends about three seconds after the pause began.
		if(executeOnce && Constant_Init.gamePaused)
		{
			StartCoroutine(waitforSomeTimeBeforeStoping());
			Vector3 newPosition = transform.position;
			newPosition.x = target.position.x + 5;
			newPosition.y = target.position.y + 50;
			newPosition.z = target.position.z + 5;
			transform.position = newPosition;
		}
		
		
		// Turns 30 degrees per second about the vertical axis through the target, which is 0.5
		// degrees per frame at 60 frames per second.
		transform.RotateAround( target.position, Vector3.up, 30 * Time.deltaTime);
		transform.LookAt(target);
	}
	
	 public IEnumerator waitforSomeTimeBeforeStoping ()
	{
		yield return new WaitForSeconds(3.0f);
		executeOnce = false;
	}
	
}
