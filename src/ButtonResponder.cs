/*
 * Routes clicks, holds and exits from numbered UI buttons to shared game state in the static
 * Monitor class, scene loads and the time scale. The inspector-set buttonNumber picks the branch
 * in each handler. Buttons 1 to 3 set Monitor.alertStatus to 1 before loading a scene, and
 * OnUpdate then disables every button except number 100 until that button clears the status.
 * Button 4 holds the back camera on only while pressed.
 */
using UnityEngine;
[System.Serializable]
public class ButtonResponder : ButtonListener
{
    public int buttonNumber;
    bool prevStatus;
    public override void OnStart()
    {
        switch (buttonNumber)
        {
            case 1:
            break;
        }
        // Clearing the alert on start re-enables buttons in a new scene, since OnUpdate disables
        // them whenever alertStatus is nonzero.
        Monitor.alertStatus = 0;
    }

    //Function to respond to button hold
    public override void OnButtonHold()
    {
        switch (buttonNumber)
        {
            case 4:// for backcam
            // Held state is undone both on exit and on click, so releasing the button in either
            // way turns the back camera off.
            Monitor.backCam = true;
            break;
         
        }
    }

    //Function to respond to button exit
    public override void OnButtonExit()
    {
        switch(buttonNumber)
        {
            case 4: // for backcam
            Monitor.backCam = false;
            break;
            
        }
    }
    public override void OnButtonClicked()
    {
        respondToButtonClick();
    }
    public virtual void respondToButtonClick()
    {
        switch (buttonNumber)
        {
            case 1:
                Monitor.alertStatus = 1;
                Monitor.delegateObject.activateLoading();
				Monitor.gameStatus =0;
                Application.LoadLevel("AreaScene");
                break;
            case 2:
                Monitor.alertStatus = 1;
                Monitor.delegateObject.activateLoading();
				Monitor.gameStatus = 0;
                Application.LoadLevel("HelpScene");
                break;
            case 3:
                Monitor.alertStatus = 1;
                Monitor.delegateObject.activateLoading();
                Monitor.gameStatus=0;
                // Time scale is reset before leaving, so a paused or slowed scale does not carry
                // into the loaded scene.
                Time.timeScale=1;
                Application.LoadLevel("FirstScene");
                break;
            case 4:
                Monitor.backCam = false;
                break;
			case 5:
			{
				// Only acts while gameStatus is 3; it then shows an interstitial and nearly
				// freezes time (0.001) until button 6 restores scale 1 and status 3.
				if (Monitor.gameStatus==3 && Monitor.gameStatus!= 100)
				{
					JCBridge.LaunchAdInterstitial();
					Monitor.gameStatus = 10;
					Time.timeScale = 0.001f;
				}
				break;
			}
            case 6:
                Time.timeScale = 1f;
                Monitor.gameStatus = 3;
                break;
            case 7:
                Time.timeScale = 1f;
                Application.LoadLevel(Application.loadedLevelName);
                print("Restart ");
                break;
            case 8:
                Time.timeScale = 1f;
                // The pre-increment runs before the key is built: with LevelSelection 2 it becomes
                // 3 and "Mission-3" is set to 1.
                PlayerPrefs.SetInt("Mission-"+ ++Constant_Init.LevelSelection, 1);
                // With SelectedLevel 4 this saves 5, and the next line loads "level_5".
                PlayerPrefs.SetInt("SelectedLevel", PlayerPrefs.GetInt("SelectedLevel") + 1);
                Application.LoadLevel( "level_" + PlayerPrefs.GetInt("SelectedLevel") );
                break;

            case 9:// for right
            case 10:// for left
                break;
            case 11:// for jump
                // A jump is requested only when no jump is already flagged and the jump condition
                // holds; the flag is left for PlayerJump to consume.
                if (!PlayerJump.jumpFlag && PlayerJump.jumpCondition)
                {
                	PlayerJump.jumpButton = true;
                	print("jumpButton");
                }
                break;
            case 100:
                Monitor.alertStatus = 0;
                break;
        }
        // Runs after every branch, including unmatched numbers, so each click plays the effect.
        MusicPlayingScript.@delegate.playButtonEffect();
    }
    public override void OnUpdate()
    {
        // Button 100 stays enabled so it can reset alertStatus and unlock the others.
        if(Monitor.alertStatus!=0 && buttonNumber != 100)
        {
            isEnabled = false;
        }
        else
        {
            isEnabled = true;
        }
        
    }
}
