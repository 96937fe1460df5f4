using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts on a fresh engine and with the game's static state as the game loads it.
public abstract class GameTest : IDisposable
{
	static Dictionary<FieldInfo, object> initial;

	protected GameTest()
	{
		Host.Reset();
		RestoreStatics();
	}

	public void Dispose()
	{
		Host.Reset();
		RestoreStatics();
	}

	static IEnumerable<FieldInfo> StaticFields()
	{
		return typeof(Constant_Init).Assembly.GetTypes()
			.SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
			.Where(f => !f.IsLiteral && !f.IsInitOnly && !f.DeclaringType.IsGenericTypeDefinition);
	}

	static object Copy(object v) { return v is Array ? ((Array)v).Clone() : v; }

	static void RestoreStatics()
	{
		if (initial == null)
		{
			initial = new Dictionary<FieldInfo, object>();
			foreach (FieldInfo f in StaticFields()) initial[f] = Copy(f.GetValue(null));
		}
		foreach (KeyValuePair<FieldInfo, object> p in initial) p.Key.SetValue(null, Copy(p.Value));
	}

	// A scene object: components are added while it is inactive, set up, then woken together, as
	// a scene load does.
	protected static GameObject Make(string name, params Type[] types)
	{
		GameObject go = new GameObject(name);
		go.SetActive(false);
		foreach (Type t in types) go.AddComponent(t);
		go.SetActive(true);
		return go;
	}

	protected static T Add<T>(GameObject go, Action<T> init = null) where T : Component
	{
		bool wasActive = go.activeSelf;
		go.SetActive(false);
		T c = go.AddComponent<T>();
		if (init != null) init(c);
		go.SetActive(wasActive);
		return c;
	}

	protected static void Frames(int n) { Host.Step(n); }
	protected static void Seconds(float s) { Host.Run(s); }

	// Fire1 pressed at a screen point for one frame.
	protected static void Press(float x, float y)
	{
		Input.mousePosition = new Vector3(x, y, 0);
		Input.SetButton("Fire1", true);
		Frames(1);
	}

	// A mouse click (Fire1 pressed for one frame, released the next) at a screen point.
	protected static void Click(float x, float y)
	{
		Press(x, y);
		Input.SetButton("Fire1", false);
		Frames(1);
	}
}
