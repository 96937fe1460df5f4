/*
 * Lists three UI scaling modes: match width, match height, or stretch.
 */
using UnityEngine;


public enum UiScaleMode{
	MatchWidth,
	MatchHeight,
	Stretch
}
