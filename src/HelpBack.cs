/*
 * Shows textureGlow while pressed. On release it sets textureNormal back and loads the FirstScreen
 * scene.
 */
using UnityEngine;

[System.Serializable]
public class HelpBack : MonoBehaviour
{

    private Texture2D textureNormal;
    public Texture2D textureGlow = null;

    public virtual void OnMouseDown()
    {
        textureNormal = (Texture2D)base.guiTexture.texture;
        base.guiTexture.texture = textureGlow;
    }

    public virtual void OnMouseUp()
    {
		base.guiTexture.texture = textureNormal;
		Application.LoadLevel("FirstScreen");
    }
    public virtual void Main()
    {
    }
}
