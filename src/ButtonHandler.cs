/*
 * Polls a shared game state every frame to show or hide the crash panel, while the buttons only
 * set that state or reload scenes.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class ButtonHandler : MonoBehaviour
{
    public Transform crashAlert;
    public Text helpText;
    /// <summary>
    /// Filled in Start, which Unity runs before the first Update that reads it.
    /// </summary>
    private string [] txtArray;

    // Use this for initialization
    void Awake()
    {
        // Resets the time scale so a scene reloaded from the crash state runs at normal speed.
        Time.timeScale = 1;
    }

    void Start()
    {
        Time.timeScale = 1;
        crashAlert.gameObject.SetActive(false);
        txtArray = new string [3];

        txtArray[0] = "Tip : Use breaks for sharp turn.";
        txtArray[1] = "Tip : Jump over the hurdles.";
        txtArray[2] = "Tip : Use breaks for controlling Speed.";

        // The integer Range excludes its upper bound, giving an index from 0 to 2.
        int randomTip = UnityEngine.Random.Range(0, txtArray.Length);
        helpText.text = txtArray[randomTip];
    }
    
    // Update is called once per frame
    void Update()
    {
        // The activeSelf check makes this run once per crash, not every frame while the state
        // stays -100.
        if (Constant_Init.gameState == Constant_Init.states.respawn && !crashAlert.gameObject.activeSelf)
        {
            crashAlert.gameObject.SetActive(true);

            int randomTip = UnityEngine.Random.Range(0, txtArray.Length);
            helpText.text = txtArray[randomTip];

            JCBridge.LaunchAdInterstitial();

            Monitor.gameStatus = 0;
            Time.timeScale = 0.000001f;
        }
        else if(Constant_Init.gameState == Constant_Init.states.running && crashAlert.gameObject.activeSelf)
        {
            crashAlert.gameObject.SetActive(false);
            Monitor.gameStatus = 3;
            Time.timeScale = 1;
            print("Deactive");
        }

    }

    public void onRestart()
    {
        // Reloads the current scene, whose Awake and Start reset the time scale and panel.
        Application.LoadLevel(Application.loadedLevel);
    }

    public void onContinue()
    {
        // Only sets the state; the next Update hides the panel and restores the time scale.
        Constant_Init.gameState = Constant_Init.states.running;
    }

    public void onHome()
    {
        Application.LoadLevel("FirstScene");
    }
}
