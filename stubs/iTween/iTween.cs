/*
 * Stand-in for iTween, a third-party Unity tweening script that can't be had here: a small working
 * replacement with the members the game calls. Each tween is a component on its target that ticks
 * with the frames: after "delay" it moves (world position), scales (local scale) or shakes the
 * object over "time" along the named ease, then sends "oncomplete" to "oncompletetarget" (else to
 * the target itself) and removes itself.
 */
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType { linear, easeInSine, easeOutSine, easeInBack, easeOutBack, easeOutBounce, easeOutElastic, easeOutExpo }

	enum Kind { Move, Scale, Shake }

	Kind kind;
	Hashtable args;
	float delay, duration, elapsed;
	bool running;
	Vector3 from, to;
	EaseType ease = EaseType.easeOutExpo;

	public static Hashtable Hash(params object[] pairs)
	{
		Hashtable table = new Hashtable(StringComparer.OrdinalIgnoreCase);
		for (int i = 0; i + 1 < pairs.Length; i += 2) table[pairs[i]] = pairs[i + 1];
		return table;
	}

	public static void MoveTo(GameObject target, Hashtable args) { Launch(target, Kind.Move, args); }
	public static void ScaleTo(GameObject target, Hashtable args) { Launch(target, Kind.Scale, args); }
	/// <summary>
	/// Only the x, y and z keys set the shake in this stub; an "amount" vector, which iTween also
	/// takes, is ignored.
	/// </summary>
	public static void ShakePosition(GameObject target, Hashtable args) { Launch(target, Kind.Shake, args); }

	public static void Stop(GameObject target)
	{
		foreach (iTween tween in target.GetComponents(typeof(iTween)))
		{
			tween.running = false;
			tween.enabled = false;
			Destroy(tween);
		}
	}

	static void Launch(GameObject target, Kind kind, Hashtable args)
	{
		iTween tween = target.AddComponent<iTween>();
		tween.kind = kind;
		tween.args = args;
		tween.delay = Number(args, "delay", 0f);
		tween.duration = Number(args, "time", 1f);
		// The ease is cast to EaseType here, so an ease given as a string, which iTween accepts,
		// throws an invalid cast in this stub.
		if (args.ContainsKey("easetype")) tween.ease = (EaseType)args["easetype"];
		tween.running = true;
		if (tween.delay <= 0f) tween.Begin();
	}

	static float Number(Hashtable args, string key, float fallback)
	{
		return args.ContainsKey(key) ? Convert.ToSingle(args[key]) : fallback;
	}

	void Begin()
	{
		// A move reads only a "position" vector in this stub. The x, y, z and "islocal" keys that
		// iTween takes are ignored, and a missing "position" throws when null is unboxed.
		if (kind == Kind.Move) { from = transform.position; to = (Vector3)args["position"]; }
		else if (kind == Kind.Scale) { from = transform.localScale; to = (Vector3)args["scale"]; }
		else { from = transform.position; to = new Vector3(Number(args, "x", 0f), Number(args, "y", 0f), Number(args, "z", 0f)); }
	}

	void Update()
	{
		if (!running) return;
		if (delay > 0f)
		{
			delay -= Time.deltaTime;
			if (delay > 0f) return;
			Begin();
		}
		elapsed += Time.deltaTime;
		float t = duration > 0f ? Mathf.Clamp01(elapsed / duration) : 1f;
		Apply(t);
		if (t < 1f) return;
		running = false;
		Destroy(this);
		if (args.ContainsKey("oncomplete"))
		{
			GameObject receiver = args.ContainsKey("oncompletetarget") ? (GameObject)args["oncompletetarget"] : gameObject;
			receiver.SendMessage((string)args["oncomplete"], args.ContainsKey("oncompleteparams") ? args["oncompleteparams"] : null);
		}
	}

	void Apply(float t)
	{
		if (kind == Kind.Shake)
		{
			// the shake dies down over the time and ends where it began
			float left = 1f - t;
			transform.position = t < 1f ? from + new Vector3(UnityEngine.Random.Range(-to.x, to.x), UnityEngine.Random.Range(-to.y, to.y), UnityEngine.Random.Range(-to.z, to.z)) * left : from;
			return;
		}
		Vector3 value = from + (to - from) * Ease(ease, t);
		if (kind == Kind.Move) transform.position = value;
		else transform.localScale = value;
	}

	static float Ease(EaseType type, float t)
	{
		const float back = 1.70158f;
		switch (type)
		{
			case EaseType.easeInSine: return 1f - Mathf.Cos(t * Mathf.PI / 2f);
			case EaseType.easeOutSine: return Mathf.Sin(t * Mathf.PI / 2f);
			case EaseType.easeInBack: return t * t * ((back + 1f) * t - back);
			case EaseType.easeOutBack: t -= 1f; return t * t * ((back + 1f) * t + back) + 1f;
			case EaseType.easeOutBounce:
				if (t < 1f / 2.75f) return 7.5625f * t * t;
				if (t < 2f / 2.75f) { t -= 1.5f / 2.75f; return 7.5625f * t * t + 0.75f; }
				if (t < 2.5f / 2.75f) { t -= 2.25f / 2.75f; return 7.5625f * t * t + 0.9375f; }
				t -= 2.625f / 2.75f; return 7.5625f * t * t + 0.984375f;
			case EaseType.easeOutElastic:
				if (t <= 0f || t >= 1f) return t;
				return Mathf.Pow(2f, -10f * t) * Mathf.Sin((t - 0.075f) * (2f * Mathf.PI) / 0.3f) + 1f;
			case EaseType.easeOutExpo: return t >= 1f ? 1f : 1f - Mathf.Pow(2f, -10f * t);
			default: return t;
		}
	}
}
