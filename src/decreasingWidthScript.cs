/*
 * Coroutine that shows the GUI texture, grows its inset size step by step, then puts back the
 * saved size and position.
 */
using UnityEngine;
using System.Collections;

public class decreasingWidthScript : MonoBehaviour {

	public float orgWidth;
	public float orgHeight;
	public float orgX;
	public float orgY;
	public AdjustGUI adjust;
	
	/// <summary>
	/// Must be started with StartCoroutine, because calling it directly runs none of the body.
	/// </summary>
	public IEnumerator decreaseWidth  (){
		
		guiTexture.enabled = true;
		
		// The original inset is saved first so it can be restored after the loop overwrites width
		// and height.
		orgWidth= guiTexture.pixelInset.width;
		orgHeight= guiTexture.pixelInset.height;
		
		orgX = guiTexture.pixelInset.x;
		orgY = guiTexture.pixelInset.y;
		
		// i runs from 25 to 40, which is sixteen steps, so the last frame sets width to 40 times
		// AdjustGUI.wmult.
		int i = 25;
		while(i <= 40){
		   yield return new WaitForSeconds(0.00001f);
			// Rect is a struct, so the inset is copied, edited and assigned back for each change
			// to take effect.
			Rect inset = guiTexture.pixelInset;
			inset.width = i*AdjustGUI.wmult;
			guiTexture.pixelInset = inset;
			inset = guiTexture.pixelInset;
			inset.height = i*AdjustGUI.hmult;
			guiTexture.pixelInset = inset;
		    i++;
		}
				
		Rect finalInset = guiTexture.pixelInset;
		finalInset.width = orgWidth;
		guiTexture.pixelInset = finalInset;
		finalInset = guiTexture.pixelInset;
		finalInset.height = orgHeight;
		guiTexture.pixelInset = finalInset;
		
		finalInset = guiTexture.pixelInset;
		finalInset.x = orgX;
		guiTexture.pixelInset = finalInset;
		finalInset = guiTexture.pixelInset;
		finalInset.y = orgY;
		guiTexture.pixelInset = finalInset;
	
	}
}
