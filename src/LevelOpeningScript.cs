/*
 * Level-select button. Start reads the saved value for its level in the selected area and shows
 * the normal texture for 0, a star texture for 1 to 3, and the locked texture otherwise, including
 * when the key is missing. A press glows. Releasing with a value of 0 or more loads build index
 * LevelValue + areaLevelOffset, then shows a loading texture for two seconds.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class LevelOpeningScript : MonoBehaviour
{
	/// <summary>
	/// Written by SelectAeraScript when an area is pressed, before this scene loads.
	/// </summary>
	[NonSerialized]
	public static int areaLevelOffset;
	private int level_to_open;
	public Texture2D levelTexture_Normal;
	public Texture2D levelTexture_Glow;
	public Texture2D lock_levelTexture_Normal;
	public Texture2D lock_levelTexture_Glow;
	public Texture2D levelTexture_Star_1;
	public Texture2D levelTexture_Star_2;
	public Texture2D levelTexture_Star_3;
	private int PlayrePrefValue;
	public int LevelValue;
	public GUITexture LoadingTexture;

	[NonSerialized]
	public static int Level = 1;

	public virtual void  Start()
	{

		// With selectedArea 2 and LevelValue 5 the key is "A-2-L-5"; -1 means it was never saved.
		PlayrePrefValue = PlayerPrefs.GetInt("A-" + SelectAeraScript.selectedArea + "-L-" + LevelValue, -1);

		if (PlayrePrefValue == 0)
			this.guiTexture.texture = levelTexture_Normal;
		else if (PlayrePrefValue == 1)
			this.guiTexture.texture = levelTexture_Star_1;
		else if (PlayrePrefValue == 2)
			this.guiTexture.texture = levelTexture_Star_2;
		else if (PlayrePrefValue == 3)
			this.guiTexture.texture = levelTexture_Star_3;
		else
			this.guiTexture.texture = lock_levelTexture_Normal;
		
	}

	public virtual void  OnMouseDown()
	{
		if (PlayrePrefValue >= 0)
			this.guiTexture.texture = levelTexture_Glow;
		else
			this.guiTexture.texture = lock_levelTexture_Glow;
	}

	/// <summary>
	/// Unity runs an IEnumerator OnMouseUp as a coroutine, which lets the loading texture wait.
	/// </summary>
	public virtual IEnumerator OnMouseUp()
	{
		if (PlayrePrefValue >= 0)
		{
			// With offset 3 and LevelValue 5, build index 8 is loaded.
			level_to_open = LevelValue + areaLevelOffset;
			Level = LevelValue;
			if (PlayrePrefValue == 0)
				this.guiTexture.texture = levelTexture_Normal;
			else if (PlayrePrefValue == 1)
				this.guiTexture.texture = levelTexture_Star_1;
			else if (PlayrePrefValue == 2)
				this.guiTexture.texture = levelTexture_Star_2;
			else if (PlayrePrefValue == 3)
				this.guiTexture.texture = levelTexture_Star_3;
			
			Application.LoadLevel(level_to_open);
			LoadingTexture.enabled = true;
			yield return new WaitForSeconds(2);
			LoadingTexture.enabled = false;
		}
		else
			this.guiTexture.texture = lock_levelTexture_Normal;
	}

	public virtual void  Main()
	{
	}
}
