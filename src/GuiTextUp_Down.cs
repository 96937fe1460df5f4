/*
 * Slides a GUIText label down from near the top of the screen, holds it for a second, then hides
 * it; offsets are written for a 480 by 320 layout and scaled to the real screen.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class GuiTextUp_Down : MonoBehaviour
{
	public float w_multi = 0.0f;
	public float h_multi = 0.0f;
	[NonSerialized]
	public static Font font;
	public bool levelCntFlag = false;

	public virtual void  Start()
	{
		int W = Screen.width;
		int H = Screen.height;
		// On a 960 by 640 screen both factors are 2, so an offset of (10, 20) becomes (20, 40).
		w_multi = W / 480.0f;
		h_multi = H / 320.0f;
		Vector2 offset = guiText.pixelOffset;
		offset.x = guiText.pixelOffset.x * w_multi;
		guiText.pixelOffset = offset;
		offset = guiText.pixelOffset;
		offset.y = guiText.pixelOffset.y * h_multi;
		guiText.pixelOffset = offset;
		// Defers the first slide to Update, which clears the flag so the coroutine starts only
		// once.
		this.levelCntFlag = true;
	}

	public virtual void  Update()
	{
		if (this.levelCntFlag == true)
		{
			this.levelCntFlag = false;
			guiText.font = font;
			StartCoroutine(Down(0, string.Empty + ConstantStrings.Level + "-  " + Application.loadedLevel, false));
		}
	}

	public virtual IEnumerator Down(int indexpos, string str, bool showMessage)
	{
		int condition = 220;
		if (showMessage == true)
		{
			float h = 280 * h_multi;
			Vector2 vect = guiText.pixelOffset;
			vect.y = h;
			guiText.pixelOffset = vect;
			guiText.color = Color.black;
			guiText.text = ConstantScript.TextsA [indexpos];
			guiText.enabled = true;
			// Steps through 280, 270 and on down to 220, seven moves, each after a near-zero wait
			// that lasts about one frame.
			for (int i = 280; i >= condition; i = i - 10)
			{
				yield return new WaitForSeconds(.00001f);
				float y = i * h_multi;
				Vector2 offset = guiText.pixelOffset;
				offset.y = y;
				guiText.pixelOffset = offset;
			}
			yield return new WaitForSeconds(1);
			guiText.enabled = false;
		}
		else
		{
			guiText.text = str;
			guiText.enabled = true;
			for (int i = 280; i >= condition; i = i - 20)
			{
				yield return new WaitForSeconds(.00001f);
				float y = i * h_multi;
				Vector2 offset = guiText.pixelOffset;
				offset.y = y;
				guiText.pixelOffset = offset;

			}
			yield return new WaitForSeconds(1);
			// Climbs back from 220 to 320 in steps of 20; the next value, 340, passes the 330
			// limit and ends the loop.
			for (int i = condition; i <= 330; i = i + 20)
			{
				yield return new WaitForSeconds(.00001f);
				float y = i * h_multi;
				Vector2 offset = guiText.pixelOffset;
				offset.y = y;
				guiText.pixelOffset = offset;
			}
			yield return new WaitForSeconds(.00001f);
			guiText.enabled = false;
		}
	}

	public virtual void  Main()
	{
	}
}
