/*
 * Sets up the race in Awake. It copies the inspector's car count and finish point into static game
 * state, then activates the quad or the dirt bike according to atvFlag. It then points the camera,
 * the camera control and the finish marker at that vehicle's CarUserControl.
 */
using UnityEngine;

public class VehicleSelection : MonoBehaviour {

	public GameObject atv;
	public GameObject dirtbike;

	public bool atvFlag = true;

	public AutoCam autoCamScript;
	public CameraControl cameraControlScript;

	private CarUserControl carUserScript;
	public Finish finishScript;

	public static int totalCars;
	public int total_bikes = 5;
	public int levelFinishedPointNum;

	void Awake(){
		Monitor.levelFinishedPointNum = levelFinishedPointNum;
		print (Monitor.levelFinishedPointNum);
		Constant_Init.playerPosition = total_bikes;
		Constant_Init.noOfCars = total_bikes;
		totalCars = total_bikes;
		// Opponents are every car but the player, so 5 bikes give 4.
		Monitor.totalOpponent = total_bikes - 1;

		if(atvFlag){
			atv.gameObject.SetActive(true);
			
			carUserScript = atv.GetComponent<CarUserControl>();
			
			autoCamScript.target = atv.transform;
			cameraControlScript.carUserScript = carUserScript;
			finishScript.carUserScript = carUserScript;
			
		}else{
			dirtbike.gameObject.SetActive(true);
			
			carUserScript = dirtbike.GetComponent<CarUserControl>();
			
			autoCamScript.target = dirtbike.transform;
			cameraControlScript.carUserScript = carUserScript;
			finishScript.carUserScript = carUserScript;
		}
	}
}
