/*
 * Rescales legacy GUI textures and texts once in Awake from a 480 by 320 layout to the current
 * screen. Each inset or offset is multiplied by the width and height ratios, and a font is picked
 * by whether the screen is wider than the base. The ratios stay in static fields for other
 * scripts.
 */
using UnityEngine;
//Implementation of Square Adjusting GUI Sytem For different   Screen Size
[System.Serializable]
public class AdjustGUI : MonoBehaviour {
	public GUITexture[] TextureArray;
	public GUIText[] NumberTextArray1;
	public GUIText[] StringTextArray2;
	public Font numberFont1;
	public Font numberFont2;
	public Font stringFont1;
	public Font stringFont2;
	static public float wmult ;
	static  public float hmult;
 new void Awake () {
		// On a 960 by 640 screen both ratios are 2, so an inset of (10, 20, 50, 50) becomes (20,
		// 40, 100, 100).
		wmult = Screen.width / 480.0f;      
		hmult = Screen.height / 320.0f;
		for (int i=0; i < TextureArray.Length; i++) {			
			Rect inset = TextureArray[i].pixelInset;
			inset.x = inset.x * wmult;
			inset.y = inset.y * hmult;
			inset.width = inset.width * wmult;
			inset.height = inset.height * hmult;
			TextureArray[i].pixelInset = inset;
		}
		// Dropping the array after scaling leaves the insets at their new values, while this
		// component no longer holds the textures.
		TextureArray = null;
		for(int j=0; j < NumberTextArray1.Length; j++) {
			Vector2 numberOffset = NumberTextArray1[j].pixelOffset;
			numberOffset.x = numberOffset.x * wmult;
			numberOffset.y = numberOffset.y * hmult;
			NumberTextArray1[j].pixelOffset = numberOffset;
			// A screen exactly 480 wide gives a ratio of 1, so it gets numberFont2, the same as
			// narrower screens.
			if(wmult>1)NumberTextArray1[j].font = numberFont1;
			else NumberTextArray1[j].font = numberFont2;
		}
		NumberTextArray1 = null;
		for(int k=0; k < StringTextArray2.Length; k++) {
			Vector2 stringOffset = StringTextArray2[k].pixelOffset;
			stringOffset.x = stringOffset.x * wmult;
			stringOffset.y = stringOffset.y * hmult;
			StringTextArray2[k].pixelOffset = stringOffset;
			if(wmult > 1)StringTextArray2[k].font = stringFont1;
			else StringTextArray2[k].font = stringFont2;
		}
		StringTextArray2 = null;
	}
}
