/*
 * When it starts, fills four assigned GUIText labels with help strings taken from ConstantStrings.
 */
using System;
using UnityEngine;

[Serializable]
public class HelpControlsButtonScript : MonoBehaviour
{
	public GUIText HelpTitle_GUIText;
	public GUIText Help4_GUIText;
	/// <summary>
	/// Static, so it is shared by all instances and kept across scene loads. NonSerialized keeps it
	/// out of the Inspector.
	/// </summary>
	[NonSerialized]
	public static bool touchControlFlag;
	public GUIText accleraterGuiText;
	public GUIText BrakeGuiText;
	/// <summary>
	/// These defaults apply only when the Inspector holds no saved value.
	/// </summary>
	public string Tilt_Help_String = "Tilt your phone left to Steer your car Left";
	public string Tilt_Help_Title_String = "Tilt your phone right to Steer  your car Right";

	public virtual void  Start()
	{
		accleraterGuiText.text = ConstantStrings.HelpText_1;
		BrakeGuiText.text = ConstantStrings.HelpText_2;
		HelpTitle_GUIText.text = ConstantStrings.HelpText_5;
		Help4_GUIText.text = ConstantStrings.HelpText_6;
	}

	public virtual void  Main()
	{
	}
}
