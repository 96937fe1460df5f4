/*
 * Stand-in for the engine's sample cross-platform input, which can't be had here: axes and
 * buttons read from the engine's input.
 */
using UnityEngine;

public static class CrossPlatformInput
{
	public static float GetAxis(string name) { return Input.GetAxis(name); }
	public static bool GetButton(string name) { return Input.GetButton(name); }
}

// CarUserControl names this namespace.
namespace UnityStandardAssets.CrossPlatformInput
{
}
