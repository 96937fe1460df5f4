/*
 * Shared game constants: four int codes and two message arrays built from ConstantStrings.
 */
using System;
using UnityEngine;

[Serializable]
public class ConstantScript : MonoBehaviour
{
	[NonSerialized]
	public const int HIT = 1;
	[NonSerialized]
	public const int CLICKBUTTON = 2;
	[NonSerialized]
	public const int ENGINEPOWERDOWN = 3;
	[NonSerialized]
	public const int ENGINESTART = 4;

	/// <summary>
	/// Filled once at static initialization as a space plus each ConstantStrings value, so a later
	/// setLangStrings call leaves both arrays unchanged.
	/// </summary>
	[NonSerialized]
	public static string[] Texts = new string[]{" " + ConstantStrings.LevelCompleted, " " + ConstantStrings.TimeUp, " " + ConstantStrings.GameOver, " " + ConstantStrings.Pause_String};

	[NonSerialized]
	public static string[] TextsA = new string[]{" " + ConstantStrings.crashed, " " + ConstantStrings.ParkedSuccessfully};

	public virtual void  Main()
	{
	}
}
