/*
 * Glows while pressed; on release it shows the loading overlay and text, reloads the level that is
 * running now and sets time scale back to 1.
 */
using UnityEngine;

[System.Serializable]
public class Button_Retry : MonoBehaviour
{
    public GUITexture LoadingScreen = null;
    public GUIText LoadingGUIText = null;
    private Texture2D textureNormal;
    public Texture2D textureGlow = null;

    public virtual void Start()
    {
        textureNormal = (Texture2D)base.guiTexture.texture;
    }

    public virtual void OnMouseUp()
    {
		base.guiTexture.texture = textureNormal;
        LoadingScreen.enabled = true;
        LoadingGUIText.enabled = true;
		
		// Reloading by the current level index restarts whatever level is running. Time scale is
		// not reset by a level load, so it is set to 1 here.
		Application.LoadLevel(Application.loadedLevel);
		Time.timeScale = 1;
    }
	public virtual void OnMouseDown()
	{
		base.guiTexture.texture = textureGlow;
	}
	
	public virtual void Main()
    {
    }
}
