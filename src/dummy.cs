/*
 * Keeps backCam true while the player holds this object's GUITexture during play (gameState 0) and
 * has not been hit, by mouse drag or by a stationary touch. Releasing, a touch ending or being
 * cancelled, or playerGotHit clears it.
 */
using UnityEngine;

public class dummy : MonoBehaviour {

	public bool backCam;
	
	[System.NonSerialized]
	public static bool playerGotHit;
	 
	void Awake()
	{
	 
	}
	void Start () {
	    
 		playerGotHit = false;
	}
	
	void OnMouseDrag()
	{
		if(!playerGotHit &&  Constant_Init.gameState == Constant_Init.states.running)
		backCam = true;
	}
	
	void OnMouseUp()
	{
		backCam = false;
	}
	
	void Update () {
		
		
		if(playerGotHit == true)
			backCam = false;
		
		int touches = Input.touchCount;
		
		if(touches > 0)
		{
			for(int i = 0 ; i< Input.touchCount ; i++)
			{
					Touch t = Input.GetTouch(i);
					if(guiTexture.HitTest(t.position))
					{
 						if(t.phase == TouchPhase.Began)
 						  { }
							
						if(t.phase == TouchPhase.Ended || t.phase == TouchPhase.Canceled)
						{
							backCam = false;
						}
							
							
						// Only a stationary touch sets backCam, so a moving finger leaves it as it
						// was.
						if(t.phase == TouchPhase.Stationary && Constant_Init.gameState == Constant_Init.states.running && !playerGotHit)
						{
							backCam = true;
						}
							
							
					}
				
			}
		}
		
		
		
		
		
	}
}
