/*
 * Resets race counters and flags in Awake, then in Start sets the Monitor and music flags, takes
 * the language index from PlayerPrefs or Constant_Strings.setSystemLanguage, and loads that
 * language's text through Constant_Strings.setLanguageStrings.
 */
using System;
using UnityEngine;

[Serializable]
public class buttoninput : MonoBehaviour
{
	public void Awake()
	{
		Constant_Init.lapCount = 1;
		Constant_Init.playerDistanceCrossed = 0;
		Constant_Init.cPlayerDistanceCrossed = new float[4];
		Constant_Init.gameState = -1;
		Constant_Init.gamePaused = false;		
		useGUILayout = false;
	}

	public void Start()
	{
		Monitor.alertStatus = 0;
		Monitor.gameStatus = 1;
		MusicPlayingScript.targetMusicFlag = "game";
		
		int langSavedStatus = PlayerPrefs.GetInt ("SelectedLang" , -1);
		// -1 is the default passed to GetInt, so it means no language has been saved.
		if(langSavedStatus == -1)
		{
			Constant_Strings.setSystemLanguage();		
		}
		else
		{
			Constant_Init.selectedLang = langSavedStatus;
		}
		
		Constant_Strings.setLanguageStrings(Constant_Init.selectedLang);   
	
		GC.Collect();		
	}

}
