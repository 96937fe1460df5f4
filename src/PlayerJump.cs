/*
 * Runs a jump as a short state machine driven by static flags. Another script sets jumpButton, and
 * Update turns it into a jump only when jumpCondition is true and no jump is running. JumpNow
 * spawns exp as a child, plays JUMP_1 for its full length, returns to RIDING and sets isJumped to
 * 2. That makes Update start LandNow, which clears jumpFlag 0.2 seconds later.
 */
using UnityEngine;
using System.Collections;

public class PlayerJump : MonoBehaviour {
	
	[System.NonSerialized ]
	public static  bool jumpFlag ;
	[System.NonSerialized ]
	public static  bool jumpCondition ;
	[System.NonSerialized ]
	public static bool jumpButton;
	
	[System.NonSerialized ]
	public static GUITexture  JumpButton;
	
	public Transform exp;
	
	[System.NonSerialized]
	public static int isJumped;
	
	void Start () {
		
		JumpButton = guiTexture;
		jumpFlag = false;
		jumpCondition = false;
		isJumped = 0;
		
	}
	
	void OnMouseDown()
	{
		
	}
	
	void OnMouseUp()
	{
	}
	
	void Update () {
		
		
		// A press made while a jump is blocked is kept, because jumpButton is cleared only when
		// the jump starts.
		if(jumpButton && jumpFlag==false && jumpCondition == true)
		{
			jumpButton = false;
			isJumped = 1;
		}
		
		if(isJumped == 1)
		{
			StartCoroutine (JumpNow() );
			isJumped = 0;
		}
		if(isJumped == 2)
		{
			StartCoroutine (LandNow() );
			isJumped = 0;
		}
	}
	IEnumerator JumpNow()
	{
		jumpFlag = true;
		Transform exp_parent = (Transform)Instantiate(exp , transform.position , Quaternion.identity );
		exp_parent.parent = transform;
		 
		animation.Play("JUMP_1");
		yield return new WaitForSeconds(animation["JUMP_1"].length);
		animation.Play("RIDING");
		isJumped = 2;
 		
	}
	
	IEnumerator LandNow()
	{
 	
 		yield return  new WaitForSeconds(0.2f);
		jumpFlag = false;
	}
}
