/*
 * Caches this object's Text. Whenever the static timeEnable is true, it enables the text once and
 * clears the flag.
 */
using UnityEngine;

using UnityEngine.UI;

public class TimeGUI : MonoBehaviour {

	private Text timeLabel;

	[System.NonSerialized]
	public static int timeGUIFlag = 1;
	[System.NonSerialized]
	public static bool timeEnable = true;

	void Start () {
	 
	timeLabel = GetComponent (typeof(Text)) as Text;
 	
	}

	void Update ()
	{
		
		
		if(timeEnable == true)
		{
			timeEnable = false;
 			timeLabel.enabled = true;
 	 	}
	}
}
