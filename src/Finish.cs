/*
 * Shows the start marker until the player's car reports halfWay, then hides it and shows the
 * finish marker.
 */
using UnityEngine;

public class Finish : MonoBehaviour {

	public Transform start;
	public Transform finish;
	public CarUserControl carUserScript;

	// Use this for initialization
	void Start () {
		start.gameObject.SetActive(true);
	}
	
	// Update is called once per frame
	void Update () {

		if (carUserScript.halfWay)
		{
			start.gameObject.SetActive(false);
			finish.gameObject.SetActive(true);
		}
	}
}
