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

	[NonSerialized]
	public static string[] Texts = new string[]{string.Concat(" ", ConstantStrings.LevelCompleted), string.Concat(" ", ConstantStrings.TimeUp), string.Concat(" ", ConstantStrings.GameOver), string.Concat(" ", ConstantStrings.Pause_String)};

	[NonSerialized]
	public static string[] TextsA = new string[]{string.Concat(" ", ConstantStrings.crashed), string.Concat(" ", ConstantStrings.ParkedSuccessfully)};

	public virtual void  Main()
	{
	}
}
