/*
 * Caches this object's RawImage. Whenever the static jumpEnable is true, it enables the button
 * once and clears the flag.
 */
using UnityEngine;


using UnityEngine.UI;

public class JumpGUI : MonoBehaviour {

	 private RawImage jumpButton ;
	

	 [System.NonSerialized]
	public static int jumpGUIFlag = 1;
	[System.NonSerialized]
	public static bool jumpEnable = true;
	void Start () {
 
	jumpButton = GetComponent (typeof(RawImage)) as RawImage;
	
	 	}

	void Update ()
	{
		
		
		if(jumpEnable == true)
		{
			jumpEnable = false;
 			jumpButton.enabled = true;
		}
	}
}
