/*
 * Handles the player's trigger hits: reaching a checkpoint, which counts cars and decides a
 * knockout loss or a win, plus jump colliders, speed and time pickups and the end zone. Results go
 * into static state on Monitor, Constant_Init and TimeScript, and into flags on HitWalls and
 * CarUserControl, which other scripts poll.
 */
using UnityEngine;

public class PlayerFall : MonoBehaviour {
	
	public HitWalls hitWallsScript;
	public CarUserControl carUserScript;
	private bool checkReached;
	private GameObject parentCar;
	
	// Use this for initialization
	void Start () {
		// Clears the shared reached flag and the opponent count when the scene starts.
		Monitor.plrReached = false;
		Monitor.noOfOppReached = 0;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnTriggerEnter(Collider hit) {
		if (!checkReached && hit.gameObject.tag == "CheckPoint"){
			// Stays set until a CheckPointEnd trigger, so one checkpoint counts this car only
			// once.
			checkReached = true;
			
			Monitor.plrReached = true;	//chk if i reached the CheckPoint
			
			// Example: with 5 cars and no earlier checkpoints, the player loses when the count
			// reaches 5, that is, by arriving last. When only two cars remain, arriving first
			// wins.
			Constant_Init.checkCount++;   //Check how many cars have reached CheckPoint. 
			
			//chk for Fail knock off condition
			if ((Constant_Init.gameState == Constant_Init.states.running) && 
			    (Constant_Init.checkCount == VehicleSelection.totalCars - Constant_Init.checkPointCount)) {
				parentCar = transform.parent.gameObject;
				Constant_Init.gameState = 2;	//set state to 'You Lost'
				Constant_Init.knockedOutCarName = "You Are Knocked Out"; //set knock out reason to 'You Are Knocked Out'
				Constant_Init.knockOut = true;		//need to knock me off now.
			}
			//chk for win condition
			else if ((Constant_Init.gameState == Constant_Init.states.running) &&
			         ((VehicleSelection.totalCars - Constant_Init.checkPointCount) == 2))
			{
				print ("Win");
				//set gameState to 'win' and knockOff the rest
				Constant_Init.gameState = 1;				
				Constant_Init.knockOut = true;
				Constant_Init.knockedOutCarName="You Won";
			}
		}
		
		if (checkReached && hit.gameObject.tag == "CheckPointEnd"){
			checkReached = false;
			Monitor.plrReached = false;
		}
		
		// Speed and time pickups are destroyed on touch, and their Jump variants count only while
		// PlayerJump.jumpFlag is set.
		if (hit.gameObject.tag == "JumpCollider" && (PlayerJump.jumpFlag == false) && (Constant_Init.gameState == Constant_Init.states.running)) {
			hitWallsScript.jumpCollider = true;
		}
		else if (hit.gameObject.tag == "Speed") {
			Destroy (hit.gameObject);
			carUserScript.booster = true;
		}
		else if (hit.gameObject.tag == "SpeedJump" && PlayerJump.jumpFlag == true) {
			Destroy (hit.gameObject);
			carUserScript.booster = true;
		}
		if (hit.gameObject.tag == "Time") {
			Destroy (hit.gameObject);
			TimeScript.increaseTime = true;
			TimeScript.showAddedTime = true;
		}
		else if (hit.gameObject.tag == "TimeJump" && PlayerJump.jumpFlag == true) {
			Destroy (hit.gameObject);
			TimeScript.increaseTime = true;
			TimeScript.showAddedTime = true;
		}
	}

	void OnTriggerStay(Collider hit){
		if (hit.gameObject.tag == "End") {
			// Only a zero flag becomes 2, and any other value is kept.
			if (Monitor.oneOnOn_Flag == 0) {
				Monitor.oneOnOn_Flag = 2;
			}
			carUserScript.gameEnd = true;
		}
	}

}
