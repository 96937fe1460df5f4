/*
 * Every frame, formats the car's speed, gear, revs and throttle into the attached GUIText.
 */
using UnityEngine;
[RequireComponent(typeof(GUIText))]

public class CarGUI : MonoBehaviour {

	const float MphtoMps = 2.237f;							// Number of miles per hour in a meter per second
	public CarController car;
	private string display = "{0:0} mph \nGear: {1:0}/{2:0}\nRevs {3:0%}\nThrottle: {4:0%}\n";
		
	// Update is called once per frame
	void Update () {
	
		// Speed is scaled to mph, so 10 m/s gives 22.37 and shows as 22.
		object[] args = {car.CurrentSpeed*MphtoMps, car.GearNum+1, car.NumGears,car.RevsFactor, car.AccelInput};
		guiText.text = string.Format(display, args);
	}
}
