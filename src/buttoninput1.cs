/*
 * Runs the in-race HUD and the start and end of each race. When Monitor.gameStatus is 1,
 * LateUpdate resets the run counters and starts the doSomeStuff countdown, which starts the timer
 * and sets status 3. Each frame it refreshes the position and time labels, counts overtakes and
 * adds up time spent in first place. When Constant_Init.gameState reaches 1 or 2 it runs wait or
 * wait1 once. These save progress and hand over to GameOver by setting status 21 or 23.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

[System.Serializable]
public class
buttoninput1
: MonoBehaviour
{
	public Text laplabel;
	public Text timelabel;
	public Text positionLabel;
	public GUIText Wrongway;
	public RawImage OneTwoThreeGo;
	public Texture2D oneNumber;
	public Texture2D twoNumber;
	public Texture2D threeNumber;
	public Texture2D go;
	public AudioClip ting;
	public AudioClip tong;
	private bool notExecuted;
	private int prevPlayerPosition;
	private int incrementOvertakeFlag;
	public bool flag = true;
	public void Awake ()
	{}

	public void Start ()
	{
		notExecuted = true;
		Monitor.numberOneTime = 0;
		Monitor.overtakeCount = 0;
		incrementOvertakeFlag = 0;
	}

	public void setLabelText ()
	{
		positionLabel.text = Constant_Strings.POSITION;
		timelabel.text = "Time : " + (Constant_Strings.MINS) + " : " + (Constant_Strings.SECS)
			+ " : " + (Constant_Strings.MONOSECS);
	}

	public void LateUpdate ()
	{
		if (Monitor.gameStatus == 1) {
			notExecuted = true;
			Monitor.currentOvertakesCount = 0;
			Monitor.currentEnemiesCrashCount = 0;
			Monitor.currentNumberOneSecondsCount = 0;
			Monitor.currentSkidSecondsCount = 0;
			Monitor.currentCrashCount = 0;
			// The value 100 suspends overtake tracking during the countdown; doSomeStuff replaces
			// it with the real position.
			prevPlayerPosition = 100;
			StartCoroutine(doSomeStuff ());
			Monitor.gameStatus = 2;
		}
		if (Constant_Init.playerPosition <= Constant_Init.noOfCars)
			laplabel.text = (Constant_Strings.POSITION) + " : " + Constant_Init.playerPosition
			+ " / " + Constant_Init.noOfCars;
		timelabel.text = "Time : " + (Constant_Strings.MINS) + " : " + (Constant_Strings.SECS)
			+ " : " + (Constant_Strings.MONOSECS);
		if ((prevPlayerPosition) != 100) {
			// A lower number is a better place, so a drop counts as an overtake; a worse place
			// only moves the baseline.
			if ((Constant_Init.playerPosition) < (prevPlayerPosition)) {
				StartCoroutine(incrementOvertake ());
				prevPlayerPosition = Constant_Init.playerPosition;
			}
			if ((Constant_Init.playerPosition) > (prevPlayerPosition)) {
				prevPlayerPosition = Constant_Init.playerPosition;
			}
			if ((Constant_Init.playerPosition) == 1) {
				// Time in first place is kept in seconds and stored in milliseconds: 2.5 s gives
				// 2500.
				Monitor.numberOneTime += Time.deltaTime;
				Monitor.currentNumberOneSecondsCount = (int)((Monitor.numberOneTime) *
					1000);
			}
		}
		// notExecuted makes each ending run only once per race; it is set again when the status
		// returns to 1.
		if ((Constant_Init.gameState) == 1 && notExecuted) {
			notExecuted = false;
			writeStats ();
			StartCoroutine(wait ());
		} else if ((Constant_Init.gameState) == 2
			&& notExecuted) {
			notExecuted = false;
			writeStats ();
			StartCoroutine(wait1 ());
		}
	}

	public IEnumerator incrementOvertake ()
	{
		// The flag gives a 3 s cooldown, so several passes within 3 s count as a single overtake.
		if ((incrementOvertakeFlag) == 0) {
			Monitor.overtakeCount++;
			incrementOvertakeFlag = 1;
			Monitor.currentOvertakesCount = (Monitor.overtakeCount);
			yield return new WaitForSeconds (3);
			incrementOvertakeFlag = 0;
		}
	}

	public void writeStats ()
	{}

	public IEnumerator wait ()
	{
		// Stars only ever rise: first place stores 3, second 2 and third 1, and a higher saved
		// value is never lowered.
		if ((Constant_Init.playerPosition) == 1) {
			if ((PlayerPrefs.GetInt("stars_" + Constant_Init.LevelSelection)) < 3)
				PlayerPrefs.SetInt("stars_" + Constant_Init.LevelSelection,3);
		} else if ((Constant_Init.playerPosition) == 2) {
			if ((PlayerPrefs.GetInt("stars_" + Constant_Init.LevelSelection)) < 2)
				PlayerPrefs.SetInt("stars_" + Constant_Init.LevelSelection,2);
		} else if ((Constant_Init.playerPosition) == 3) {
			if ((PlayerPrefs.GetInt("stars_" + Constant_Init.LevelSelection)) < 1)
				PlayerPrefs.SetInt("stars_" + Constant_Init.LevelSelection,1);
		}
		// Turns the start stamp into elapsed hundredths: a start at 10.00 s (1000) and a finish at
		// 75.30 s (7530) give 6530.
		Monitor.timeTaken = ((int)((Time.time) * 100)) - (Monitor.timeTaken);
		// A stored 0 means there is no best time yet; prevTimeTaken keeps the old best for
		// GameOver's previous-best line.
		if ((PlayerPrefs.GetInt("bestTime_" + Constant_Init.LevelSelection)) > (Monitor.timeTaken)
			|| (PlayerPrefs.GetInt("bestTime_" + Constant_Init.LevelSelection)) == 0) {
			Monitor.prevTimeTaken = (PlayerPrefs.GetInt("bestTime_" + Constant_Init.LevelSelection));
			PlayerPrefs.SetInt("bestTime_" + Constant_Init.LevelSelection,Monitor.timeTaken);
		}
		print ("Level: " + Constant_Init.LevelSelection);
		print ("TimeTaken: " + (Monitor.timeTaken));
		notExecuted = false;
		Monitor.delegateObject.playParticleEffect (false);
		yield return new WaitForSeconds (3);
		JCBridge.LaunchAdInterstitial();
		Monitor.gameStatus = 21;
	}

	public IEnumerator wait1 ()
	{
		yield return new WaitForSeconds (2);
		JCBridge.LaunchAdInterstitial();
		Monitor.gameStatus = 23;
	}

	public IEnumerator doSomeStuff ()
	{
		OneTwoThreeGo.enabled = true;
		OneTwoThreeGo.texture = oneNumber;
		yield return new WaitForSeconds (2);
		OneTwoThreeGo.texture = twoNumber;
		MusicPlayingScript.source.PlayOneShot (ting);
		yield return new WaitForSeconds (2);
		OneTwoThreeGo.texture = threeNumber;
		MusicPlayingScript.source.PlayOneShot (ting);
		yield return new WaitForSeconds (1);
		// The countdown steps are 2, 2 and 1 s apart; the race goes live and the timer starts when
		// the go image appears.
		Constant_Init.gameState = Constant_Init.states.running;
		OneTwoThreeGo.texture = go;
		Monitor.timeTaken = (int)((Time.time) * 100);
		Monitor.prevTimeTaken = 0;
		MusicPlayingScript.source.PlayOneShot (tong);
		yield return new WaitForSeconds (1);
		OneTwoThreeGo.enabled = false;
		Monitor.delegateObject.playParticleEffect (true);
		prevPlayerPosition = Constant_Init.playerPosition;
		Monitor.gameStatus = 3;
	}

	public void FixedUpdate ()
	{
		// Follows the device between the two landscape orientations only.
		if (Input.deviceOrientation == DeviceOrientation.LandscapeLeft && Screen.orientation !=
			ScreenOrientation.LandscapeLeft) Screen.orientation = ScreenOrientation.LandscapeLeft;
		if (Input.deviceOrientation == DeviceOrientation.LandscapeRight && Screen.orientation !=
			ScreenOrientation.LandscapeRight) Screen.orientation = ScreenOrientation.LandscapeRight;
	}
}
