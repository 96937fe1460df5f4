/*
 * Shows a help overlay that all but stops game time and blinks a prompt label. Clicking the
 * overlay restores normal time and hides it.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class HelpScreen : MonoBehaviour
{
	public bool helpFlagLevelWise = true;
	public GUIText Tap_To_Continue;
	public bool blinkFlag = true;

	public virtual void  Start()
	{
		if (helpFlagLevelWise == true)
		{
			
			// Kept above 0 so the scaled WaitForSeconds in blink still ends: 0.0004 scaled seconds
			// is about 0.4 real seconds.
			Time.timeScale = 0.001f;
			this.guiTexture.enabled = true;
			Tap_To_Continue.enabled = true;
			StartCoroutine(blink());
		}
		else
		{
			Time.timeScale = 1;
			this.guiTexture.enabled = false;
			Tap_To_Continue.enabled = false;

		}
	}

	public virtual void  OnMouseDown()
	{
		// The blink loop exits at its next check and then hides the label.
		this.blinkFlag = false;
		Time.timeScale = 1;
		this.guiTexture.enabled = false;
	}

	public virtual IEnumerator blink()
	{
		while (this.blinkFlag == true)
		{
			Tap_To_Continue.enabled = true;
			yield return new WaitForSeconds(.0004f);
			Tap_To_Continue.enabled = false;
			yield return new WaitForSeconds(.0004f);
			Tap_To_Continue.enabled = true;
		}
		Tap_To_Continue.enabled = false;
	}

	public virtual void  Main()
	{
	}
}
