/*
 * Swaps in the glow texture while pressed; on release it restores the normal texture, loads the
 * FirstScreen scene and sets time scale back to 1.
 */
using UnityEngine;

[System.Serializable]
public class Button_Home : MonoBehaviour
{
    private Texture2D textureNormal;
    public Texture2D textureGlow = null;

    public virtual void Start()
    {
        textureNormal = (Texture2D)base.guiTexture.texture;
    }

    public virtual void OnMouseUp()
    {
        base.guiTexture.texture = textureNormal;
		Application.LoadLevel("FirstScreen");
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
