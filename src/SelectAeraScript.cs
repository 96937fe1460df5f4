/*
 * Area-select button that reads "A-{AreaValue}" from PlayerPrefs, where only 0 counts as unlocked.
 * Pressing an unlocked area records selectedArea and this area's level offset for
 * LevelOpeningScript. Releasing it loads Next_Scene_Name behind a two-second loading texture.
 * Locked areas just switch between the two lock textures.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class SelectAeraScript : MonoBehaviour
{
	public int thisAreaValue;
	public string Next_Scene_Name = "LevelScene";
	public Texture2D[] selectAeraTexture;
	public Texture2D[] lockSelectAreaTexture;
	public int AreaValue;
	[NonSerialized]
	public static int selectedArea = 1;
	private int AreaPlayerprefValue;
	public GUITexture LoadingTexture;
	public GUIText selectArea;

	public virtual void  Start()
	{
		selectArea.text = ConstantStrings.SelectArea;
		AreaPlayerprefValue = PlayerPrefs.GetInt("A-" + AreaValue, -1);
		// Locked areas keep the GUITexture's current texture until pressed.
		if (AreaPlayerprefValue == 0)
			this.guiTexture.texture = selectAeraTexture[1];
	}

	public virtual void  OnMouseDown()
	{
		if (AreaPlayerprefValue == 0)
		{
			// The pressed branch of Area has no yield, so it finishes inside this call.
			StartCoroutine(Area(true));
			selectedArea = AreaValue;
		}
		else
			this.guiTexture.texture = lockSelectAreaTexture[0];
	}

	public virtual void  OnMouseUp()
	{
		if (AreaPlayerprefValue == 0)
			StartCoroutine(Area(false));
		else
			this.guiTexture.texture = lockSelectAreaTexture[1];
	}

	public virtual IEnumerator Area(bool pressed)
	{
		if (pressed)
		{
			this.guiTexture.texture = selectAeraTexture[0];
			// thisAreaValue is the level index offset; AreaValue only picks the PlayerPrefs key.
			LevelOpeningScript.areaLevelOffset = thisAreaValue;
		}
		else
		{
			this.guiTexture.texture = selectAeraTexture[1];
			
			Application.LoadLevel(Next_Scene_Name);
			LoadingTexture.enabled = true;
			yield return new WaitForSeconds(2);
			LoadingTexture.enabled = false;
		}
	}

	public virtual void  Main()
	{
	}
}
