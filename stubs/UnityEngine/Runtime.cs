// Stand-in for the Unity engine: time, input, saved preferences, application, screen and log.
// The host sets input for the next frame; the store keeps values in memory only.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Holds time, input, stored preferences, application, screen and log state in static fields.
	/// Input takes pending buttons, keys and touches into the frame at BeginFrame. At EndFrame it
	/// copies buttons and keys as the previous frame, which is how the Down and Up checks see a
	/// change. The Reset methods bring each class back to its start values.
	/// </summary>
	public static class Time
	{
		static float frameDelta;
		internal static bool inFixedStep;
		public static float time { get; private set; }
		public static float timeScale = 1f;
		public static float fixedDeltaTime = 0.02f;
		public static float deltaTime { get { return inFixedStep ? fixedDeltaTime : frameDelta; } }

		internal static void BeginFrame(float unscaled)
		{
			frameDelta = unscaled * timeScale;
			time += frameDelta;
		}
		internal static void Reset()
		{
			time = frameDelta = 0f;
			timeScale = 1f;
			fixedDeltaTime = 0.02f;
		}
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public Vector2 position;
		public TouchPhase phase;
		public Touch(Vector2 position, TouchPhase phase) { this.position = position; this.phase = phase; }
	}

	public enum DeviceOrientation { Unknown, Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight, FaceUp, FaceDown }

	public enum KeyCode { None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32, UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276 }

	// The host sets touches, mouse, buttons, keys, axes and the accelerometer for the next frame;
	// GetButtonDown / GetButtonUp and GetKeyDown are true only in the frame of the change.
	public static class Input
	{
		static readonly Dictionary<string, bool> buttons = new Dictionary<string, bool>();
		static readonly Dictionary<string, bool> buttonsBefore = new Dictionary<string, bool>();
		static readonly Dictionary<KeyCode, bool> keys = new Dictionary<KeyCode, bool>();
		static readonly Dictionary<KeyCode, bool> keysBefore = new Dictionary<KeyCode, bool>();
		static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
		static Dictionary<string, bool> pendingButtons = new Dictionary<string, bool>();
		static Dictionary<KeyCode, bool> pendingKeys = new Dictionary<KeyCode, bool>();
		static Touch[] frameTouches = new Touch[0];
		static Touch[] pendingTouches;

		public static Vector3 mousePosition;
		public static Vector3 acceleration;
		public static DeviceOrientation deviceOrientation = DeviceOrientation.Unknown;

		// Host side: what the player does before the next frame.
		public static void SetTouches(params Touch[] touches) { pendingTouches = touches; }
		public static void SetButton(string name, bool down) { pendingButtons[name] = down; }
		public static void SetKey(KeyCode key, bool down) { pendingKeys[key] = down; }
		public static void SetAxis(string name, float value) { axes[name] = value; }

		public static int touchCount { get { return frameTouches.Length; } }
		public static Touch GetTouch(int index) { return frameTouches[index]; }

		static bool Get<T>(Dictionary<T, bool> d, T k) { bool v; return d.TryGetValue(k, out v) && v; }
		public static bool GetButton(string name) { return Get(buttons, name); }
		public static bool GetButtonDown(string name) { return Get(buttons, name) && !Get(buttonsBefore, name); }
		public static bool GetButtonUp(string name) { return !Get(buttons, name) && Get(buttonsBefore, name); }
		public static bool GetKeyDown(KeyCode key) { return Get(keys, key) && !Get(keysBefore, key); }
		public static float GetAxis(string name) { float v; return axes.TryGetValue(name, out v) ? v : 0f; }

		internal static void BeginFrame()
		{
			foreach (KeyValuePair<string, bool> p in pendingButtons) buttons[p.Key] = p.Value;
			foreach (KeyValuePair<KeyCode, bool> p in pendingKeys) keys[p.Key] = p.Value;
			pendingButtons.Clear();
			pendingKeys.Clear();
			frameTouches = pendingTouches ?? new Touch[0];
			pendingTouches = null;
		}
		internal static void EndFrame()
		{
			buttonsBefore.Clear();
			foreach (KeyValuePair<string, bool> p in buttons) buttonsBefore[p.Key] = p.Value;
			keysBefore.Clear();
			foreach (KeyValuePair<KeyCode, bool> p in keys) keysBefore[p.Key] = p.Value;
			frameTouches = new Touch[0];
		}
		internal static void Reset()
		{
			buttons.Clear(); buttonsBefore.Clear(); keys.Clear(); keysBefore.Clear(); axes.Clear();
			pendingButtons.Clear(); pendingKeys.Clear();
			frameTouches = new Touch[0];
			pendingTouches = null;
			mousePosition = acceleration = Vector3.zero;
			deviceOrientation = DeviceOrientation.Unknown;
		}
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> store = new Dictionary<string, object>();
		static T Get<T>(string key, T defaultValue) { object v; return store.TryGetValue(key, out v) && v is T ? (T)v : defaultValue; }
		public static int GetInt(string key) { return Get(key, 0); }
		public static int GetInt(string key, int defaultValue) { return Get(key, defaultValue); }
		public static void SetInt(string key, int value) { store[key] = value; }
		public static string GetString(string key) { return Get(key, ""); }
		public static string GetString(string key, string defaultValue) { return Get(key, defaultValue); }
		public static void SetString(string key, string value) { store[key] = value; }
		public static bool HasKey(string key) { return store.ContainsKey(key); }
		public static void DeleteAll() { store.Clear(); }
	}

	public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13, WP8Player = 20 }

	public static class Application
	{
		public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
		public static int targetFrameRate = -1;
		public static int loadedLevel;
		public static string loadedLevelName = "";
		// What the game asked for: the last URL opened and whether it asked to quit.
		public static string openedURL;
		public static bool quitRequested;

		// Makes the level the loaded one; at the end of the frame the scene's objects go, except
		// those kept with DontDestroyOnLoad.
		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
			loadedLevel = Host.levels.IndexOf(name);
			Host.RequestLevel();
		}
		public static void LoadLevel(int index)
		{
			loadedLevel = index;
			loadedLevelName = index >= 0 && index < Host.levels.Count ? Host.levels[index] : "";
			Host.RequestLevel();
		}
		/// <summary>
		/// Only records the URL, unlike Unity, which opens it in the browser; Quit likewise only
		/// sets a flag and the program keeps running.
		/// </summary>
		public static void OpenURL(string url) { openedURL = url; }
		public static void Quit() { quitRequested = true; }

		internal static void Reset()
		{
			platform = RuntimePlatform.LinuxPlayer;
			targetFrameRate = -1;
			loadedLevel = 0;
			loadedLevelName = "";
			openedURL = null;
			quitRequested = false;
		}
	}

	public enum ScreenOrientation { Unknown, Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight, AutoRotation, Landscape = 3 }

	public static class Screen
	{
		public static int width = 800;
		public static int height = 480;
		public static ScreenOrientation orientation = ScreenOrientation.LandscapeLeft;
		internal static void Reset() { width = 800; height = 480; orientation = ScreenOrientation.LandscapeLeft; }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
		public static void LogWarning(object message) { Console.WriteLine(message); }
		/// <summary>
		/// Warnings and errors print to the console just like plain logs, with no level kept,
		/// unlike Unity, which records the log type.
		/// </summary>
		public static void LogError(object message) { Console.WriteLine(message); }
	}
}
