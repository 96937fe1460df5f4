/*
 * Turns this object every frame, after movement updates, so its forward axis points at the target.
 */
using UnityEngine;
[System.Serializable]
public class ArrowScript : MonoBehaviour {
	public Transform target;
	
	// Update is called once per frame
 new void  LateUpdate ()
	{
		transform.LookAt (target);
	}
}
