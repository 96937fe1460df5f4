/*
 * Makes an on/off toggle for music (button 1) and effects (button 2) by swapping the displayed
 * texture with heldTexture on each click. The state is read from PlayerPrefs on start and written
 * back, with Monitor flags, on every click. The button is disabled while Monitor.alertStatus is
 * nonzero.
 */
using UnityEngine;
[System.Serializable]
public class ButtonToggle : ButtonListener
{
    public int buttonNumber;
    //Toggle flag
    public bool isOn = true;

    //Temporary texture holder
    Texture tempTexture;

    //All buttons enabled to function as toggle
    public override void OnStart()
    {
        // Clearing every state texture stops the base listener from replacing the image, so only
        // the swaps below change it.
        buttonEnter = null;
        buttonDown = null;
        buttonHold = null;
        buttonClicked = null;
        buttonUp = null;
        buttonExit = null;

        switch (buttonNumber)
        {
            case 1:
            // Stored values are 1 for on and 2 for off; a missing key reads as 0 and so as off.
            isOn = (PlayerPrefs.GetInt("music") == 1);
            break;
            case 2:
            isOn = (PlayerPrefs.GetInt("effects") == 1);
            break;
        }
        // The scene shows the on texture by default, so an off start swaps once to match; other
        // button numbers keep isOn true and skip this.
        if (isOn == false)
        {
            tempTexture = rawImageComponent.texture;
            rawImageComponent.texture = heldTexture;
            heldTexture = tempTexture;
        }
    }

    //On Button Click toggle on and off
    public override void OnButtonClicked()
    {
        respondToButtonClick();
    }
    public virtual void respondToButtonClick()
    {
        // Swapping rather than setting keeps each texture available for the next toggle.
        tempTexture = rawImageComponent.texture;
        rawImageComponent.texture = heldTexture;
        heldTexture = tempTexture;

        isOn = !isOn;


        switch (buttonNumber)
        {
            case 1:
            if (isOn)
            {
                PlayerPrefs.SetInt("music", 1);
                Monitor.isMusicOn = 1;
            }
            else
            {
                PlayerPrefs.SetInt("music", 2);
                Monitor.isMusicOn = 2;
            }

            break;
            case 2:
            if (isOn)
            {
                PlayerPrefs.SetInt("effects", 1);
                Monitor.isEffectsOn = 1;
            }
            else
            {
                PlayerPrefs.SetInt("effects", 2);
                Monitor.isEffectsOn = 2;
            }
            break;



        }


    }
    public override void OnUpdate()
    {
        if (Monitor.alertStatus != 0)
        {
            isEnabled = false;
        }
        else
        {
            isEnabled = true;
        }
    }
}
