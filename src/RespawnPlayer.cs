/*
 * Respawns the player after a crash. When respawn is set and no respawn is running, it resets the
 * car materials, hides the crash root, moves the car back along the route, holds it still briefly,
 * then faces it toward the tracker's target. checkRespawn blocks overlapping respawns until the
 * wait coroutine finishes.
 */
using UnityEngine;
using System.Collections;

public class RespawnPlayer : MonoBehaviour {
	
	public bool respawn;

	private WaypointProgressTracker progressTrackScript;
	private HitWalls hitWallsScript;

	public Transform blackCam;

	public Transform Car;		//to change it's material
	public Transform Tyre;

	public Material blast;
	public Material tyre;
	public Material body;

	public static RespawnPlayer instance;
	public bool checkRespawn = true;

	public Material[] myMat;

	void Awake(){
		instance = this;
	}
	// Use this for initialization
	void Start () {
		respawn = false;

		print (Car.renderer.materials.Length);

		myMat = Car.renderer.materials;

		progressTrackScript = GetComponent<WaypointProgressTracker>();
		hitWallsScript = GetComponent<HitWalls>();
	}
	
	// Update is called once per frame
	void Update () {
		if (respawn && checkRespawn){
			hitWallsScript.removeWheel = false;
			checkRespawn = false;
			respawn = false;
			StartCoroutine(wait());
			
			print ("respawn");

			if (hitWallsScript.root != null) {
				hitWallsScript.root.gameObject.SetActive (false);
			}
			
			hitWallsScript.animPlayingScript.animation.enabled = true;
		}
		// While a respawn is running, new requests are dropped, not queued.
		if (!checkRespawn){
			respawn = false;
		}
		// The crash flags on HitWalls are cleared 0.1 seconds after got_hit is seen.
		if (hitWallsScript.got_hit){
			StartCoroutine (waitAfterCrash());
		}
	}
	
	IEnumerator waitAfterCrash(){
		print ("GotHit");
		yield return new WaitForSeconds (0.1f);
		hitWallsScript.got_hit = false;
		hitWallsScript.crashed = false;
	}
	IEnumerator wait(){

		// A renderer with one material gets the tyre material, and one with two gets body in both
		// slots.
		if (Car.renderer.materials.Length == 1){
			myMat[0] = tyre;
		}
		else if(Car.renderer.materials.Length == 2){
			myMat[0] = body;
			myMat[1] = body;
		}

		Car.renderer.materials = myMat;

		// Kinematic for 0.15 s, so physics does not move the car while it is placed.
		rigidbody.isKinematic = true;
		transform.position = progressTrackScript.circuit.GetRoutePoint(Constant_Init.playerDistanceCrossed - 5).position;
				
		yield return new WaitForSeconds (0.15f);
		
		rigidbody.isKinematic = false;
		transform.LookAt (progressTrackScript.target);
		blackCam.gameObject.SetActive(false);
		
		yield return new WaitForSeconds (0.2f);
		
		dummy.playerGotHit = false;
		
		// Another respawn is allowed only after both waits, 0.35 s in all.
		checkRespawn = true;
	}
}
