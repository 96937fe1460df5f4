/*
 * Cycles the rider and bike through matching texture sets on click. After a half-second delay it
 * applies the current index to the character, the body and both tyres, then advances the index.
 * Further clicks stay blocked for another 0.6 seconds. The flags and the counter are static, so
 * every instance shares them. Start resets the flags but not the counter, so the chosen index
 * carries over from one scene to the next.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class ChangeColor : MonoBehaviour
{
    public Texture2D[] PlayerCarColor_L = null;
    public Texture2D[] CharacterColor = null;
    public Renderer PlayerBikeRenderer = null;
    public Renderer PlayerBikeRenderer_tyre1 = null;
    public Renderer PlayerBikeRenderer_tyre2 = null;
    public Renderer characterRenderer1 = null;
    [System.NonSerialized]
    public static int counter_of_PlayerTexture = 0;
    public bool TextureChangeFlag = false;
    [System.NonSerialized]
    public static bool changeBike = false;
    [System.NonSerialized]
    public static bool changeBikeColor = false;
    [System.NonSerialized]
    public static bool change_bike = true;

    public virtual void Start()
    {
        changeBike = false;
        change_bike = true;
        changeBikeColor = false;
    }

    public virtual IEnumerator OnMouseDown()
    {
        // change_bike stays false until the coroutine ends, so clicks during the 1.1-second cycle
        // are ignored.
        if (change_bike && !changeBikeColor)
        {
            change_bike = false;
            changeBikeColor = true;
            yield return new WaitForSeconds(0.5f);
            characterRenderer1.material.mainTexture = CharacterColor[counter_of_PlayerTexture];
            PlayerBikeRenderer.material.mainTexture = PlayerCarColor_L[counter_of_PlayerTexture];
            PlayerBikeRenderer_tyre1.material.mainTexture = PlayerCarColor_L[counter_of_PlayerTexture];
            PlayerBikeRenderer_tyre2.material.mainTexture = PlayerCarColor_L[counter_of_PlayerTexture];
            counter_of_PlayerTexture++;
            // After index 4 the counter returns to 0, so both texture arrays need at least five
            // entries.
            if (counter_of_PlayerTexture > 4) counter_of_PlayerTexture = 0;
            yield return new WaitForSeconds(0.6f);
            change_bike = true;
        }
    }
    public virtual void Main()
    {
    }
}
