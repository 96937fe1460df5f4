/*
 * Plays one-shot sound effects through the attached audio source, chosen by an integer key. The
 * latest instance is kept in a static field for other scripts, and the frame rate is capped at 60
 * on wake.
 */
using UnityEngine;
[System.Serializable]
public class AudioControllingScript : MonoBehaviour {
	static public AudioControllingScript audioControlling;
	public AudioClip hit;
	public AudioClip clickbutton;
	public AudioClip engineStart;
	public AudioClip enginePowerDown;
 new void Awake () {
		audioControlling = this;
		Application.targetFrameRate = 60;
	}
	
	public void ControllingAudio(int Key)
	{
		audio.loop = false;
		
		// Key 1 is hit, 2 is click, 3 is engine power-down and 4 is engine start; any other key
		// plays nothing.
		if(Key == ConstantScript.HIT)
			audio.PlayOneShot(hit);
		else if(Key == ConstantScript.CLICKBUTTON)
			audio.PlayOneShot(clickbutton);
		else if(Key == ConstantScript.ENGINEPOWERDOWN)
			audio.PlayOneShot(enginePowerDown);
		else if(Key == ConstantScript.ENGINESTART)
			audio.PlayOneShot(engineStart);
	}
}
