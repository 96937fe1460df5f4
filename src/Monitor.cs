/*
 * The scene's monitor of the race and menu state. Its static fields carry the state that the menus,
 * the HUD and the race share; delegateObject, set in Awake, holds this scene's HUD parts. Awake
 * records the starting heights of the knock-out, time and position labels in arrangedPos[1..3],
 * loads the saved lap count as the race's number of laps and the saved effects setting. While
 * alertStatus is 4 (a locked level) the alert panel shows; it hides again at 0.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class Monitor : MonoBehaviour
{
	public static int gameStatus;
	public static int alertStatus;
	public static int isMusicOn = 1;
	public static int isEffectsOn = 1;
	public static int playEffect;
	public static int lapCount = 1;
	public static bool backCam;
	public static int currentOvertakesCount;
	public static int currentEnemiesCrashCount;
	public static int currentNumberOneSecondsCount;
	public static int currentSkidSecondsCount;
	public static int currentCrashCount;
	public static int overtakeCount;
	public static float numberOneTime;
	public static int timeTaken;
	public static int prevTimeTaken;
	public static int totalOpponent;
	public static int knouckOutOpponent;
	public static int noOfOppReached;
	public static bool plrReached;
	public static bool isOneOnOneRace;
	public static bool isKnockOut;
	public static int oneOnOn_Flag;
	public static int levelFinishedPointNum;
	public static string responseHeading = string.Empty;
	public static string responseDescription = string.Empty;
	public static float[] arrangedPos = new float[4];
	public static Monitor delegateObject;

	public Text textDisTime;
	public Text textDisPosition;
	public Text textDisKnockOut;
	public Text textLevelName;
	public Text textLevelNum;
	public RawImage jumpButton;
	public GameObject loadingPanel;
	public GameObject alertPanel;
	public GameObject door;
	public GameObject[] particleEffects;

	public void Awake ()
	{
		delegateObject = this;
		if (textDisKnockOut != null)
			arrangedPos[1] = textDisKnockOut.rectTransform.position.y;
		if (textDisTime != null)
			arrangedPos[2] = textDisTime.rectTransform.position.y;
		if (textDisPosition != null)
			arrangedPos[3] = textDisPosition.rectTransform.position.y;
		lapCount = PlayerPrefs.GetInt("lapCount", 1);
		Constant_Init.noOfLaps = lapCount;
		isEffectsOn = PlayerPrefs.GetInt("effects", 1);
	}

	public void Update ()
	{
		if (alertPanel == null)
			return;
		if (alertStatus == 4 && !alertPanel.activeSelf)
			alertPanel.SetActive(true);
		else if (alertStatus == 0 && alertPanel.activeSelf)
			alertPanel.SetActive(false);
	}

	public void activateLoading ()
	{
		if (loadingPanel != null)
			loadingPanel.SetActive(true);
	}

	public void playParticleEffect (bool play)
	{
		if (particleEffects == null)
			return;
		for (int i = 0; i < particleEffects.Length; i ++)
			particleEffects[i].SetActive(play);
	}

	public void closeDoor ()
	{
		if (door != null)
			door.SetActive(true);
	}
}
