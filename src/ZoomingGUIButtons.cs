/*
 * Shrinks a GUI texture by 4 percent of its starting size while the pointer is over it, and
 * restores the exact starting size when the pointer leaves.
 */
using UnityEngine;

[System.Serializable]
public class ZoomingGUIButtons : MonoBehaviour
{
    private Texture2D normalTexture;
    private float ConstantPercentage = 4;
    private int height;
    private int width;
    private int ActualHeight;
    private int ActualWidth;
    
    public virtual void Start()
    {
        ActualHeight = (int)guiTexture.pixelInset.height;
        ActualWidth = (int)guiTexture.pixelInset.width;
        // For a 200 by 100 inset this gives width 8 and height 4. The casts to int drop any
        // fraction.
        height = (int)(guiTexture.pixelInset.height * ConstantPercentage / 100);
        width = (int)(guiTexture.pixelInset.width * ConstantPercentage / 100);
    }
    public virtual void OnMouseEnter()
    {
        Rect inset = guiTexture.pixelInset;
        // Only height and width change, so the x,y corner stays in place.
        inset.height = inset.height - height;
        inset.width = inset.width - width;
        guiTexture.pixelInset = inset;
    }
    public virtual void OnMouseExit()
    {
        Rect inset = guiTexture.pixelInset;
        inset.height = ActualHeight;
        inset.width = ActualWidth;
        guiTexture.pixelInset = inset;
    }
    public virtual void Main()
    {
    }
}
