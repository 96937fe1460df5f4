/*
 * Fills the accelerator, brake, title and fourth help labels with their ConstantStrings texts
 * once, when the scene starts.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class
HelpControlsButtonScript1
: MonoBehaviour
{
	public static bool touchControlFlag;
	public Text HelpTitle_GUIText;
	public Text Help4_GUIText;
	public Text accleraterGuiText;
	public Text BrakeGuiText;
	public Transform parent;
	public void Start ()
	{
		accleraterGuiText.text = ConstantStrings.HelpText_1;
		BrakeGuiText.text = ConstantStrings.HelpText_2;
		HelpTitle_GUIText.text = ConstantStrings.HelpText_5;
		Help4_GUIText.text = ConstantStrings.HelpText_6;
	}
}
