/*
 * Spins the preview vehicle each frame. When ChangeColor.changeBikeColor is set, it dips the
 * vehicle 0.2 units for a quarter second and then raises it back.
 */
using UnityEngine;
using System.Collections;

public class RotateBike : MonoBehaviour {

	public bool diffCar;
	bool goDown;
	bool goUp;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {

		if (ChangeColor.changeBikeColor && !goDown && !goUp) {
			diffCar = true;
		}

		if (diffCar){
			diffCar = false;
			goDown = true;
			StartCoroutine (differentCar());
		}

		// Adds deltaTime plus one degree per frame, so the speed follows the frame rate: at 60 fps
		// it turns about 61 degrees a second.
		transform.Rotate(transform.up * (Time.deltaTime + 1.0f));
	}
	
	IEnumerator differentCar(){
		if (goDown){
			transform.position = new Vector3(transform.position.x, transform.position.y - 0.2f, transform.position.z);
		}
		
		yield return new WaitForSeconds (0.25f);
		
		goDown = false;
		goUp = true;
		
		if (goUp){
			transform.position = new Vector3(transform.position.x, transform.position.y + 0.2f, transform.position.z);
		}
		
		yield return new WaitForSeconds (0.25f);
		
		goUp = false;
		ChangeColor.changeBikeColor = false;		
	}
}
