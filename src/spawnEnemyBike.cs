/*
 * Runs a rival bike's checkpoint and pacing logic. Arriving at a checkpoint updates the shared
 * counters in Constant_Init and Monitor, which knocks out either the player or the last rival.
 * Every frame, the rival's distance from the player picks CarController's far, near or behind
 * flag. When spawn is on and EnemyHitWalls has flagged a crash, the bike is placed back on the
 * route and its materials and animation are restored.
 */
using UnityEngine;
using System.Collections;

public class SpawnEnemyBike : MonoBehaviour {
	EnemyHitWalls enemyHitWallsScript;
	WaypointProgressTracker trackProgressScript;
	CarController carControllerScript;
	CarAIControl carAIScript;
	public    bool spawn = false;
	public    int carIndex = 1;
	public    float enemyFarPos = 70f;
	public    float enemyBehindPos = 100f;
	bool enemyBehindFlag = false;
	float rand = 10f;
	public    bool knockOut = false;
	bool checkReached;
	string computer_car_name; 

	// Use this for initialization
	void Start () {
		enemyHitWallsScript = this.GetComponent ("EnemyHitWalls") as EnemyHitWalls;
		trackProgressScript = this.GetComponent ("WaypointProgressTracker") as WaypointProgressTracker;
		carControllerScript = this.GetComponent ("CarController") as CarController;
		carAIScript = this.GetComponent ("CarAIControl") as CarAIControl;
		Constant_Init.checkCount = 0;
		Constant_Init.checkPointCount = 0;
		Constant_Init.knockOut = false;
		computer_car_name = this.transform.name;
	}
	void OnTriggerEnter(Collider hit)
	{
		// checkReached counts a checkpoint once per bike until a CheckPointEnd trigger rearms it.
		if (checkReached == false && hit.gameObject.tag == "CheckPoint") {
			checkReached = true;
			Constant_Init.checkCount++;
			if (Monitor.isKnockOut) {
				Monitor.noOfOppReached ++;
				// The player is knocked out if every remaining opponent reaches the checkpoint
				// first.
				if(Monitor.plrReached==false && Monitor.noOfOppReached == Monitor.totalOpponent)
				{
					print("Plr KnockOut");
					Constant_Init.knockedOutCarName = "You Are Knocked Out";
					Constant_Init.knockOut = true;
					StartCoroutine ("PlayerknockOut");		
				}
			} 
			// The arrival that makes checkCount equal totalCars minus checkPointCount is the last
			// one. With 4 cars, the fourth arrival at the first checkpoint is out, and at the next
			// checkpoint it is the third. Untagging the trigger stops later arrivals from
			// counting.
			if(Constant_Init.checkCount == (VehicleSelection.totalCars - Constant_Init.checkPointCount))
			{
			Constant_Init.checkCount = 0;
				Constant_Init.checkPointCount++;
				// The character at index 12 of the object name becomes the opponent label.
				Constant_Init.knockedOutCarName = "Opponent "+ computer_car_name[12]+" Knocked Out";
				Monitor.knouckOutOpponent++;
				Constant_Init.knockOut = true;
				hit.gameObject.tag ="Untagged";
				print ("Destoyedenemy " + transform.gameObject.name);
				Monitor.totalOpponent--;
				// It never reaches CheckPointEnd, so its arrival is taken off here.
				Monitor.noOfOppReached --;
				Destroy(this.gameObject);
			}
		}
		if (checkReached == true && hit.gameObject.tag == "CheckPointEnd") {
			Monitor.noOfOppReached --;
			checkReached = false;
		}
	}
		IEnumerator PlayerknockOut()
		{
				yield return new WaitForSeconds (0.35f);
				Monitor.gameStatus = Constant_Init.challenge.npcBikeKnockOut;
		}
	void Update()
	{
		// Near means below enemyFarPos ahead and above enemyBehindPos behind. With defaults and
		// the player at 500, that is between 400 and 570, both ends exclusive. The booster forces
		// behind.
		if (Constant_Init.cPlayerDistanceCrossed [carIndex] < Constant_Init.playerDistanceCrossed + enemyFarPos && Constant_Init.cPlayerDistanceCrossed [carIndex] > Constant_Init.playerDistanceCrossed - enemyBehindPos && !enemyBehindFlag && !carAIScript.booster) {
						carControllerScript.enemyIsFar = false;
						carControllerScript.enemyIsNear = true;
						carControllerScript.enemyIsBehind = false;
				} else if (Constant_Init.cPlayerDistanceCrossed [carIndex] >= Constant_Init.playerDistanceCrossed + enemyFarPos && !carAIScript.booster) {
						carControllerScript.enemyIsFar = true;
						carControllerScript.enemyIsNear = false;
						carControllerScript.enemyIsBehind = false;
				} else if (Constant_Init.cPlayerDistanceCrossed [carIndex] <= Constant_Init.playerDistanceCrossed - enemyBehindPos && !carAIScript.booster) {
						carControllerScript.enemyIsFar = false;
						carControllerScript.enemyIsNear = false;
						carControllerScript.enemyIsBehind = true;
						enemyBehindFlag = true;
						// rand is a whole number from 3 to 11. Near stays blocked until the bike
						// is more than rand ahead of the player.
						rand = Random.Range (3, 12);
				} else if (carAIScript.booster) {
						carControllerScript.enemyIsFar = false;
						carControllerScript.enemyIsNear = false;
						carControllerScript.enemyIsBehind = true;
				}
				if (Constant_Init.cPlayerDistanceCrossed [carIndex] > Constant_Init.playerDistanceCrossed + rand && !carAIScript.booster)
						enemyBehindFlag = false;
		
				if (spawn && enemyHitWallsScript.enemy_gotHit) {
						// The bike respawns 10 units back along the route from the tracker's
						// stored distance and is raised 5 units.
						transform.position = trackProgressScript.circuit.GetRoutePoint (Constant_Init.cPlayerDistanceCrossed [trackProgressScript.carIndex] - 10f).position;
						transform.position = new Vector3 (transform.position.x, transform.position.y + 5f, transform.position.z);
						enemyHitWallsScript.enemy_gotHit = false;
						carControllerScript.got_hit = false;
						enemyHitWallsScript.root.gameObject.SetActive (false);
						enemyHitWallsScript.animControllerScript.animation.enabled = true;
						if (enemyHitWallsScript.Car.renderer.materials.Length == 1) {
								enemyHitWallsScript.enemyMat [0] = enemyHitWallsScript.body;
						} else if (enemyHitWallsScript.Car.renderer.materials.Length == 2) {
								enemyHitWallsScript.enemyMat [0] = enemyHitWallsScript.tyre;
								enemyHitWallsScript.enemyMat [1] = enemyHitWallsScript.body;
						}
						enemyHitWallsScript.Car.renderer.materials = enemyHitWallsScript.enemyMat;
				}
		}
}
