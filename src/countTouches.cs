/*
 * Shows a tap button only while Monitor.gameStatus is 10. Alternating taps on buttons 1 and 2
 * raise a shared count, and the tenth tap resumes the game and hides the canvas.
 */
using UnityEngine;

public class countTouches : MonoBehaviour
{
	
	// One flag per button number (1 and 2), static so a scene loaded again destroys its copies.
	private static bool[] buttonCreated = new bool[3];
	/// <summary>
	/// count is static, so both buttons share one counter.
	/// </summary>
	public static int count = 0;
	public int buttonNum;
	public Canvas monitorCanvas;
	
	public void Start ()
	{
		
		if(buttonCreated[buttonNum]){
			GameObject.Destroy(gameObject);
		}else{
			DontDestroyOnLoad(transform.parent.gameObject);
			buttonCreated[buttonNum] =true;
			transform.guiTexture.enabled =false;
			count = 0;
		}
	}
	
	public void Update ()
	{
		
		
		if (Monitor.gameStatus == 10 && !transform.guiTexture.enabled) {
			transform.guiTexture.enabled = true;
		}
		else if(Monitor.gameStatus!=10 && transform.guiTexture.enabled==true){
			transform.guiTexture.enabled = false;
			count=0;
		}
		
		if(count==10){
			Time.timeScale=1;
			Monitor.gameStatus=3;
			count=0;
			monitorCanvas.enabled=false;
		}
		
	}
	
	public void OnMouseDown(){
		// Button 1 counts only on even values and button 2 only on odd ones, so taps must
		// alternate starting with button 1, and ten means five pairs.
		if(buttonNum==1 && count%2==0)
			count++;
		if(buttonNum==2 && count%2!=0)
			count++;
		
	}
	
}
