/*
 * Keeps one audio object alive across scenes: the first instance survives scene loads, and later
 * copies destroy themselves. Start creates a looping background-music source and the static
 * one-shot source that other scripts play through. Update reacts to flags in Monitor and to
 * targetMusicFlag, which every instance's Awake resets to "menu".
 */
using UnityEngine;

[System.Serializable]
public class
MusicPlayingScript
: MonoBehaviour
{
	public AudioClip bgMusic;
	public AudioClip blastEffect;
	public AudioClip buttonEffect;
	private AudioSource backgroungMusic;
	public static string currentMusicFlag;
	public static string targetMusicFlag;
	public static bool isCreated = false;
	public static AudioSource source;
	public static MusicPlayingScript @delegate;
	public void Awake ()
	{
		DontDestroyOnLoad(this.transform.gameObject);
		targetMusicFlag = "menu";
		// A stored 0 means the setting was never saved, so both settings default to 1 (on); Update
		// treats 2 as off for music.
		if (PlayerPrefs.GetInt("music") == 0) {
			PlayerPrefs.SetInt("music",1);
		}
		if (PlayerPrefs.GetInt("effects") == 0) {
			PlayerPrefs.SetInt("effects",1);
		}
		if (isCreated) {
			Destroy(this.transform.gameObject);
			return;
		}
		@delegate = this;
		isCreated = true;
	}

	public void Start ()
	{
		Monitor.isMusicOn = (PlayerPrefs.GetInt("music",1));
		backgroungMusic = (AudioSource)gameObject.AddComponent(typeof(AudioSource));
		backgroungMusic.loop = true;
		backgroungMusic.playOnAwake = true;
		backgroungMusic.clip = bgMusic;
		backgroungMusic.volume = 0.7f;
		backgroungMusic.pitch = 1;
		backgroungMusic.rolloffMode = AudioRolloffMode.Linear;
		source = (AudioSource)gameObject.AddComponent(typeof(AudioSource));
		source.volume = 1;
		source.pitch = 1;
		source.rolloffMode = AudioRolloffMode.Linear;
	}

	public void Update ()
	{
		if (Monitor.isMusicOn == 1 && currentMusicFlag != targetMusicFlag) {
			if (targetMusicFlag == "menu") {
				backgroungMusic.Play ();
			}
			if (targetMusicFlag == "game") {
				backgroungMusic.Stop ();
			}
			currentMusicFlag = targetMusicFlag;
		}
		// Clearing currentMusicFlag makes the first branch play the menu music again once music is
		// switched back to 1.
		if (Monitor.isMusicOn == 2 && backgroungMusic.isPlaying) {
			backgroungMusic.Stop ();
			currentMusicFlag = string.Empty;
		}
		// Either effect code plays the blast clip three times at once and is then cleared to 0, so
		// it fires only once.
		if (Monitor.playEffect == 1) {
			source.PlayOneShot (blastEffect);
			source.PlayOneShot (blastEffect);
			source.PlayOneShot (blastEffect);
			Monitor.playEffect = 0;
		}
		if (Monitor.playEffect == 2) {
			source.PlayOneShot (blastEffect);
			source.PlayOneShot (blastEffect);
			source.PlayOneShot (blastEffect);
			Monitor.playEffect = 0;
		}
		if (Monitor.isEffectsOn == 1)
			source.mute = false; else source.mute = true;
	}

	public void playButtonEffect ()
	{
		source.PlayOneShot (buttonEffect);
	}
}
