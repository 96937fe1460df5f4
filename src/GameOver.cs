/*
 * Shows the end-of-race screen once Monitor.gameStatus reaches 21 (a win) or 23 (a loss). Update
 * picks the heading and description strings and moves the status on to 22 or 24, so this setup
 * runs only once. It then starts typeTheText, which types the heading out and starts a
 * self-repeating blink of the description. On a win it also fills the time labels and pops in
 * stars and a best-time badge, and each of those tweens calls vibrateSelf when it lands. Every
 * sound plays through MusicPlayingScript's shared source.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

[System.Serializable]
public class
GameOver
: MonoBehaviour
{
	public Text headingLabel;
	public Text descriptionLabel;
	public Text timeTaken;
	public Text timeBest;
	public AudioClip tickSound;
	public AudioClip hitSound;
	private string headingStr;
	private string descriptionStr;
	public Transform star_1;
	public Transform star_2;
	public Transform star_3;
	public Transform bestTimeBadge;
	private bool notExecuted;
	/// <summary>
	/// Captured in Start before any tween runs; blinkDescriptionLabel tweens back to this same
	/// scale, so that tween serves only as a 0.55 s timer.
	/// </summary>
	private Vector3 actualScale;
	public void Awake ()
	{}

	public void Start ()
	{
		resetAll ();
		notExecuted = true;
		actualScale = transform.localScale;
	}

	/// <summary>
	/// Hides the stars and the badge by setting their scale to zero; the star block is skipped when
	/// star_1 is unassigned.
	/// </summary>
	public void resetAll ()
	{
		headingLabel.text = string.Empty;
		descriptionLabel.text = string.Empty;
		headingStr = string.Empty;
		descriptionStr = string.Empty;
		descriptionLabel.active = false;
		if (star_1 != null) {
			star_1.localScale = Vector3.zero;
			star_2.localScale = Vector3.zero;
			star_3.localScale = Vector3.zero;
			bestTimeBadge.localScale = Vector3.zero;
		}
	}

	public void setLabelText ()
	{}

	public void Update ()
	{
		if (Monitor.gameStatus == 21) {
			resetAll ();
			// With oneOnOn_Flag at 0 the description names the place; a position above 3 leaves it
			// empty after resetAll.
			if (Monitor.oneOnOn_Flag == 0) {
				headingStr = Constant_Strings.WINNER;
				if (Constant_Init.playerPosition == 1) {
					descriptionStr = Constant_Strings.FIRST_PLACE;
				} else if (Constant_Init.playerPosition == 2) {
					descriptionStr = Constant_Strings.SECOND_PLACE;
				} else if (Constant_Init.playerPosition == 3) {
					descriptionStr = Constant_Strings.THIRD_PLACE;
				}
			} else {
				headingStr = Constant_Strings.YOUWON;
			}
			StartCoroutine(typeTheText ());
			setTimes ();
			// Advancing the status keeps this setup from repeating on the next frame.
			Monitor.gameStatus = 22;
		}
		if (Monitor.gameStatus == 23) {
			resetAll ();
			headingStr = Constant_Strings.LOOSER;
			descriptionStr = Constant_Strings.TRY_NEXT_TIME;
			StartCoroutine(typeTheText ());
			Monitor.gameStatus = 24;
		}
	}

	/// <summary>
	/// Times count hundredths of a second, as buttoninput1 stores them, and each one is shown as
	/// mm:ss:hh with two-digit padding: 6530 gives 65 seconds, so 01:05:30.
	/// </summary>
	public void setTimes ()
	{
		int totalMilliSeconds = Monitor.timeTaken;
		int secondsTemp = totalMilliSeconds / 100;
		string mins = string.Empty + (secondsTemp / 60);
		string secs = string.Empty + (secondsTemp % 60);
		string monoSecs = string.Empty + (totalMilliSeconds % 100);
		if (int.Parse(mins) < 10) {
			mins = "0" + mins;
		}
		if (int.Parse(secs) < 10) {
			secs = "0" + secs;
		}
		if (int.Parse(monoSecs) < 10) {
			monoSecs = "0" + monoSecs;
		}
		timeTaken.text = string.Empty + ConstantStrings.TIME_TAKEN + ": " + mins + ":" + secs
			+ ":" + monoSecs;
		// This is the best time for the selected level; when none is stored it is 0 and prints as
		// 00:00:00.
		totalMilliSeconds = PlayerPrefs.GetInt("bestTime_" + Constant_Init.LevelSelection);
		secondsTemp = totalMilliSeconds / 100;
		mins = string.Empty + (secondsTemp / 60);
		secs = string.Empty + (secondsTemp % 60);
		monoSecs = string.Empty + (totalMilliSeconds % 100);
		if (int.Parse(mins) < 10) {
			mins = "0" + mins;
		}
		if (int.Parse(secs) < 10) {
			secs = "0" + secs;
		}
		if (int.Parse(monoSecs) < 10) {
			monoSecs = "0" + monoSecs;
		}
		timeBest.text = string.Empty + ConstantStrings.BEST_TIME + ": " + mins + ":" + secs
			+ ":" + monoSecs;
		print ("prevTimeTaken: " + Monitor.prevTimeTaken);
		// prevTimeTaken holds the best time that was just beaten, or 0 when there was none, and in
		// that case no previous line is added.
		if (Monitor.prevTimeTaken != 0) {
			totalMilliSeconds = Monitor.prevTimeTaken;
			secondsTemp = totalMilliSeconds / 100;
			mins = string.Empty + (secondsTemp / 60);
			secs = string.Empty + (secondsTemp % 60);
			monoSecs = string.Empty + (totalMilliSeconds % 100);
			if (int.Parse(mins) < 10) {
				mins = "0" + mins;
			}
			if (int.Parse(secs) < 10) {
				secs = "0" + secs;
			}
			if (int.Parse(monoSecs) < 10) {
				monoSecs = "0" + monoSecs;
			}
			timeBest.text = timeBest.text + "\n" + ConstantStrings.PREVIOUS_BEST_TIME + ": " +
				mins + ":" + secs + ":" + monoSecs;
		}
	}

	public IEnumerator typeTheText ()
	{
		// Adds one character every 0.13 s with a tick, so a 6-letter heading takes about 0.78 s.
		for (int i = 0; i < headingStr.Length ; i ++){
			headingLabel.text = headingStr.Substring (0, i+1);
			MusicPlayingScript.source.PlayOneShot (tickSound);
			yield return new WaitForSeconds (0.13f);
		}
		blinkDescriptionLabel ();

		// The number of stars follows the place: third gets one, second two and first three. Each
		// star drops from scale 5, with 0.25 s between them.
		if (Monitor.gameStatus == 22) {
			if (Constant_Init.playerPosition == 3) {
				star_1.localScale = new Vector3(5,5,5);
				iTween.ScaleTo(star_1.gameObject,iTween.Hash("scale",new Vector3(1.1f,1) ,"time",0.25f,"easetype",iTween.EaseType.easeInSine,"oncomplete","vibrateSelf","oncompletetarget",this.gameObject));
			} else if (Constant_Init.playerPosition == 2) {
				star_1.localScale = new Vector3(5,5,5);
				iTween.ScaleTo(star_1.gameObject,iTween.Hash("scale",new Vector3(1.1f,1) ,"time",0.25f,"easetype",iTween.EaseType.easeInSine,"oncomplete","vibrateSelf","oncompletetarget",this.gameObject));
				yield return new WaitForSeconds (0.25f);
				star_2.localScale = new Vector3(5,5,5);
				iTween.ScaleTo(star_2.gameObject,iTween.Hash("scale",new Vector3(1.1f,1) ,"time",0.25f,"easetype",iTween.EaseType.easeInSine,"oncomplete","vibrateSelf","oncompletetarget",this.gameObject));
			} else if (Constant_Init.playerPosition == 1) {
				star_1.localScale = new Vector3(5,5,5);
				iTween.ScaleTo(star_1.gameObject,iTween.Hash("scale",new Vector3(1.1f,1) ,"time",0.25f,"easetype",iTween.EaseType.easeInSine,"oncomplete","vibrateSelf","oncompletetarget",this.gameObject));
				yield return new WaitForSeconds (0.25f);
				star_2.localScale = new Vector3(5,5,5);
				iTween.ScaleTo(star_2.gameObject,iTween.Hash("scale",new Vector3(1.1f,1) ,"time",0.25f,"easetype",iTween.EaseType.easeInSine,"oncomplete","vibrateSelf","oncompletetarget",this.gameObject));
				yield return new WaitForSeconds (0.25f);
				star_3.localScale = new Vector3(5,5,5);
				iTween.ScaleTo(star_3.gameObject,iTween.Hash("scale",new Vector3(1.1f,1) ,"time",0.25f,"easetype",iTween.EaseType.easeInSine,"oncomplete","vibrateSelf","oncompletetarget",this.gameObject));
			}
			// Equality holds when wait() in buttoninput1 has just stored this run as the level's
			// best.
			if (Monitor.timeTaken == PlayerPrefs.GetInt("bestTime_" + Constant_Init.LevelSelection)) {
				yield return new WaitForSeconds (0.7f);
				bestTimeBadge.localScale = new Vector3(5,5,5);
				iTween.ScaleTo(bestTimeBadge.gameObject,iTween.Hash("scale",new Vector3(1.1f,1) ,"time",0.25f,"easetype",iTween.EaseType.easeInSine,"oncomplete","vibrateSelf","oncompletetarget",this.gameObject));
			}
		}
	}

	/// <summary>
	/// Gives landing feedback for each star and the badge: a hit sound and a 0.1 s shake of this
	/// object.
	/// </summary>
	public void vibrateSelf ()
	{
		MusicPlayingScript.source.PlayOneShot (hitSound);
		iTween.ShakePosition(transform.gameObject,iTween.Hash("x",5,"y",-5,"time",0.1f));
	}

	/// <summary>
	/// Toggles the description on each call and calls itself again when a scale tween to the
	/// unchanged scale completes, so the label blinks every 0.55 s for as long as this object
	/// exists.
	/// </summary>
	public void blinkDescriptionLabel ()
	{
		descriptionLabel.text = descriptionStr;
		if (descriptionLabel.active) {
			descriptionLabel.active = false;
		} else if (!descriptionLabel.active) {
			descriptionLabel.active = true;
		}
		iTween.ScaleTo(this.gameObject,iTween.Hash("scale",actualScale ,"time",0.55f,"oncomplete","blinkDescriptionLabel","oncompletetarget",this.gameObject));
	}
}
