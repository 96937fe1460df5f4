/*
 * Only swaps textures: pressing shows textureGlow, and releasing restores the texture captured in
 * Start. It loads nothing itself.
 */
using UnityEngine;

[System.Serializable]
public class PlayButton : MonoBehaviour
{
    private Texture2D textureNormal;
    public Texture2D textureGlow = null;
    public virtual void Start()
    {
        // Captured once so that release can undo the glow.
        textureNormal = (Texture2D)base.guiTexture.texture;
    }

    public virtual void OnMouseUp()
    {
        base.guiTexture.texture = textureNormal;
    }
    public virtual void OnMouseDown()
    {
        base.guiTexture.texture = textureGlow;
    }
    public virtual void Main()
    {
    }
}
