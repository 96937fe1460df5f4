/*
 * Toggles the smooth-follow camera between two preset distance and height pairs on each click, and
 * swaps the button's GUI texture to match.
 */
using UnityEngine;

public class changingCameraDirection : MonoBehaviour
{

    public SmoothFollow smooth_followScript;

    public Texture2D[] textures;

    public int distanceT_V;
    public int distanceN_V;
    public int heightT_V;
    public int heightN_V;
    /// <summary>
    /// flag and flag1 always hold opposite values after a click, and flag starts true, so the first
    /// click applies the T values; if both are false, a click does nothing.
    /// </summary>
    public bool flag = true;
    public bool flag1;


    public void OnMouseDown()
    {
        if (flag)
        {
            flag = false;
            flag1 = true;
            smooth_followScript.height = heightT_V;
            smooth_followScript.distance = distanceT_V;
            // textures needs at least two entries: index 0 marks the T setting and index 1 the N
            // setting.
            guiTexture.texture = textures[0];
        }
        else if(flag1)
        {
            flag1 = false;
            flag = true;
            smooth_followScript.distance = distanceN_V;
            smooth_followScript.height = heightN_V;
            guiTexture.texture = textures[1];
        }
    }




}
