/*
 * Runs the player's crash sequence. It starts on a side-wall hit or when the public jumpCollider
 * flag is raised. It sets the playerHit state, shows the root object, stops the animation, paints
 * the car with RespawnPlayer's blast material and parents an explosion to the bike. After one
 * second it counts the crash and closes Monitor's door. After another second it sets the respawn
 * state and RespawnPlayer.respawn. Half a second after that, the effects can fire again.
 */
using UnityEngine;
using System.Collections;

public class HitWalls : MonoBehaviour {
	public bool got_hit = false;
	public bool crashed = false;

	[HideInInspector]
	public RespawnPlayer respawnPlayerScript;
	public bool removeWheel = false;
	public bool shakeCam = false;
	public Transform root;
	bool shakeCamFlag = true;
	bool flag = true;
	int jumpFlagDelay = 3;
	public AnimationPlaying animPlayingScript;
	public Transform blackCam;
	public bool jumpCollider;
	public Transform exp;
	public bool boost;
	public static bool crashSounds = false;
	public static HitWalls instance;
	
	void Awake()
	{
		instance = this;
		respawnPlayerScript = this.GetComponent ("RespawnPlayer") as RespawnPlayer;
	}
	void OnTriggerEnter(Collider hit) 
	{
	}
	IEnumerator OnCollisionEnter(Collision hit) {
	    // A side wall counts only while the game is running and got_hit is false, but jumpCollider
	    // skips the got_hit test. Setting playerHit at once stops repeat contacts from passing the
	    // running check.
	    if ((!got_hit && hit.gameObject.tag == "SideWalls" && Constant_Init.gameState == Constant_Init.states.running) ||(jumpCollider && Constant_Init.gameState == Constant_Init.states.running)) {
			Constant_Init.gameState = Constant_Init.states.playerHit;
			print("hitwalls "+got_hit);
			if(root != null)
				root.gameObject.SetActive (true);
			animPlayingScript.animation.enabled = false;
			// shakeCamFlag lets only one crash start the jump coroutine and the explosion. It is
			// reopened 2.5 seconds later, at the end.
			if(shakeCamFlag){
				dummy.playerGotHit = true;
				crashSounds = true;
				shakeCam = true;
				shakeCamFlag = false;
				got_hit = true;
				crashed = true;
				removeWheel = true;
				StartCoroutine("jump");
				if(respawnPlayerScript.Car.renderer.materials.Length==1){
					respawnPlayerScript.myMat[0] = respawnPlayerScript.blast;
				}
				else if(respawnPlayerScript.Car.renderer.materials.Length==2){
					respawnPlayerScript.myMat[0] = respawnPlayerScript.blast;
					respawnPlayerScript.myMat[1] = respawnPlayerScript.blast;
				}
			
				respawnPlayerScript.Car.renderer.materials = respawnPlayerScript.myMat;
				Transform exp_parent = Instantiate(exp,transform.position,Quaternion.identity) as Transform;
				exp_parent.parent = transform;
			}
			yield return new WaitForSeconds(1f);
			// The crash is counted and the door closed only if shakeCam is still set, and it is
			// cleared straight after.
			if(shakeCam){
				Monitor.currentCrashCount++;
				Monitor.delegateObject.closeDoor();
			}
			shakeCam = false;
			yield return new WaitForSeconds (1f);
			Constant_Init.gameState = Constant_Init.states.respawn;
			respawnPlayerScript.respawn = true;
			yield return new WaitForSeconds (0.5f);
			shakeCamFlag = true;
		} 
	}
	IEnumerator respawnAfterDelay()
	{
					yield return new WaitForSeconds (2f);
						respawnPlayerScript.respawn = true;
		
	}
	// Update is called once per frame
	void Update () {

		
		// Clearing the flag before starting makeFall makes each raise produce exactly one fall.
		if (jumpCollider) {
			jumpCollider = false;
			print ("hitwalls");
			StartCoroutine("makeFall");
		}
	}
	IEnumerator makeFall()
	{
		if(root != null)
			root.gameObject.SetActive (true);
		// Here the state, the blast paint and the explosion are applied before the shakeCamFlag
		// test, so a second fall during a crash repaints the car and explodes again.
		Constant_Init.gameState = Constant_Init.states.playerHit;
		animPlayingScript.animation.enabled = false;
		if(respawnPlayerScript.Car.renderer.materials.Length==1){
			respawnPlayerScript.myMat[0] = respawnPlayerScript.blast;
		}
		else if(respawnPlayerScript.Car.renderer.materials.Length==2){
			respawnPlayerScript.myMat[0] = respawnPlayerScript.blast;
			respawnPlayerScript.myMat[1] = respawnPlayerScript.blast;
		}
		respawnPlayerScript.Car.renderer.materials = respawnPlayerScript.myMat;
		Transform exp_parent = Instantiate(exp,transform.position,Quaternion.identity) as Transform;
		exp_parent.parent = transform;
		
		if(shakeCamFlag){
			jumpCollider = false;
			dummy.playerGotHit = true;
			crashSounds = true;
			shakeCam = true;
			shakeCamFlag = false;
			got_hit = true;
			crashed = true;
			removeWheel = true;
			StartCoroutine("jump");	
		}
		yield return new WaitForSeconds(1f);
		if(shakeCam){
			Monitor.currentCrashCount++;
			Monitor.delegateObject.closeDoor();
		}
		shakeCam = false;
		// Unlike the wall path, the state turns to respawn before the second wait instead of after
		// it.
		Constant_Init.gameState = Constant_Init.states.respawn;
		yield return new WaitForSeconds (1f);
		respawnPlayerScript.respawn = true;
		yield return new WaitForSeconds (0.5f);
		shakeCamFlag = true;
	}
	IEnumerator jump()
	{
		// jumpFlagDelay is 3, so the jump flag rises three seconds after the crash and clears
		// half a second later, along with gameStarted.
		yield return new WaitForSeconds (jumpFlagDelay);
		animPlayingScript.jumpFlag = true;
		yield return new WaitForSeconds (0.5f);
		animPlayingScript.gameStarted = false;
		animPlayingScript.jumpFlag = false;
		flag = true;
	}
}
