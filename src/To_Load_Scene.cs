/*
 * Scene-change button. Awake saves the starting texture. A press shows GlowTexture and calls the
 * shared audio controller with 2. A release restores the saved texture, loads levelname and shows
 * the loading texture for two seconds.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class To_Load_Scene : MonoBehaviour
{
	private Texture2D NormalTexture;
	public Texture2D GlowTexture;
	public string levelname = "FirstScene";
	public GUITexture LoadingGuiTexture;

	public virtual void  Awake()
	{
		// The starting texture must be a Texture2D or null, or this cast throws.
		NormalTexture = (Texture2D)this.guiTexture.texture;
	}

	public virtual void  OnMouseDown()
	{
		this.guiTexture.texture = GlowTexture;
		AudioControllingScript.audioControlling.ControllingAudio(2);
	}

	public virtual IEnumerator OnMouseUp()
	{
		this.guiTexture.texture = NormalTexture;
		
		Application.LoadLevel(levelname);
		LoadingGuiTexture.enabled = true;
		yield return new WaitForSeconds(2);
		LoadingGuiTexture.enabled = false;
	}

	public virtual void  Main()
	{
	}
}
