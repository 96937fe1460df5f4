/*
 * Swaps the attached GUI texture to the glow image while the object is dragged, and back to the
 * normal image when it is released.
 */
using UnityEngine;

[System.Serializable]
public class Change_Texture : MonoBehaviour {
	public Texture2D nrml_Texture;
	public Texture2D glow_Texture;
	
	// Use this for initialization
	void Start () {
	
	}
	
	public  new void OnMouseDrag () {
		guiTexture.texture = glow_Texture;
	}
	
	public  new void OnMouseUp () {
		guiTexture.texture = nrml_Texture;
	}
}
