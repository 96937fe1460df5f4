/*
 * Tracks whether this trigger overlaps an object tagged Ground: staying in one sets onGround, and
 * leaving one clears it.
 */
using UnityEngine;

public class OnGround : MonoBehaviour {
	
	
	
	private bool onGround;
	public Transform car;

	void Start () {
	
	}
	void OnTriggerStay(Collider hit)
	{
		if (hit.gameObject.tag == "Ground")
			onGround = true;
	}
	
	void OnTriggerExit(Collider hit)
	{
		if (hit.gameObject.tag == "Ground")
			onGround = false;
	}
	
	void Update () {
		if(onGround == false)
		{
		}
	}
}
