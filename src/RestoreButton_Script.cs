/*
 * Press shows glow and overlay and requests a purchase restore; release brings back the normal
 * texture.
 */
using UnityEngine;

public class RestoreButton_Script : MonoBehaviour {

	public Texture2D normaltexture;
	public Texture2D GlowTexture;
	public GUITexture TransparentScreen;
	public GameObject DisableTouch;



	void OnMouseDown(){
		guiTexture.texture = GlowTexture;
		TransparentScreen.enabled = true;
		// Static flag shared with the cover view; setting it false lets the view respond again.
		ca.HenrySoftware.CoverFlow.FlowView.DisableFlag = false;
		ISN_Singleton<IOSInAppPurchaseManager>.instance.restorePurchases();
	}
	void OnMouseUp() {
		guiTexture.texture = normaltexture;
		
	}
}
