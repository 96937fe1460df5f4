/*
 * Plays one-shot crash and signal sounds when static flags set elsewhere are raised, clearing each
 * flag as it plays. It also mutes this audio source while the game is in a finished state.
 */
using UnityEngine;

public class CrashSound: MonoBehaviour  {

	public AudioClip crash;
	public AudioClip signal;
	public AudioClip signal2;

	void Start()
	{
		if (Monitor.isMusicOn == 2) {
			audio.Stop();
		}
	}

	void Update() {
		if (Monitor.isEffectsOn == 1) {
			// Only one sound plays per frame, so if a crash plays first, a pending signal waits
			// for a later frame.
			if (HitWalls.crashSounds) {
				HitWalls.crashSounds = false;
				audio.PlayOneShot(crash,0.7f);
			}
			else if (AnimationPlaying.signal1){
				AnimationPlaying.signal1 = false;
				audio.PlayOneShot(signal);
			}
			else if (AnimationPlaying.signal2){
				AnimationPlaying.signal2 = false;
				audio.PlayOneShot(signal2);
			}
		}
		// when game finished.
		if (Monitor.gameStatus == 10 || Monitor.gameStatus == 21 || Monitor.gameStatus == 22 || Monitor.gameStatus == 23 || Monitor.gameStatus == 24) {
			audio.mute = true;
		}else{
			if (Monitor.isMusicOn == 1) {
				audio.mute = false;
			}
		}
	}

}
