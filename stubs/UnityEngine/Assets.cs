// Stand-in for the Unity engine: assets without art (textures, fonts, clips, materials), and the
// renderer, audio, animation, camera and legacy GUI components. They keep their state so the
// game's code runs and the host can read what it did; nothing is drawn or played.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Texture : Object { public Texture() { } public Texture(string name) { this.name = name; } }
	public class Texture2D : Texture { public Texture2D() { } public Texture2D(string name) : base(name) { } }
	public class Font : Object { public Font() { } public Font(string name) { this.name = name; } }
	public class AudioClip : Object { public AudioClip() { } public AudioClip(string name) { this.name = name; } }

	public class Material : Object
	{
		readonly Dictionary<string, Texture> textures = new Dictionary<string, Texture>();
		public Color color = Color.white;
		public Vector2 mainTextureOffset;
		public Material() { }
		public Material(string name) { this.name = name; }
		public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }
		public void SetTexture(string propertyName, Texture texture) { textures[propertyName] = texture; }
		public Texture GetTexture(string propertyName) { Texture t; return textures.TryGetValue(propertyName, out t) ? t : null; }
	}

	public class Renderer : Component
	{
		Material[] mats = { new Material() };
		public bool enabled = true;
		// Set by the host: whether a camera sees it.
		public bool isVisible = true;
		public Material material { get { return mats.Length > 0 ? mats[0] : null; } set { if (mats.Length == 0) mats = new Material[1]; mats[0] = value; } }
		// As in the engine, reading gives a copy of the array; assigning replaces it.
		public Material[] materials { get { return (Material[])mats.Clone(); } set { mats = (Material[])value.Clone(); } }
	}

	public enum AudioRolloffMode { Logarithmic, Linear, Custom }

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1f;
		public float pitch = 1f;
		public bool loop;
		public bool mute;
		public bool playOnAwake = true;
		public AudioRolloffMode rolloffMode;
		public bool isPlaying { get; private set; }
		// Every clip PlayOneShot was asked to play, in order, for the host to read.
		public List<AudioClip> oneShots = new List<AudioClip>();
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
		public void PlayOneShot(AudioClip clip) { oneShots.Add(clip); }
		public void PlayOneShot(AudioClip clip, float volumeScale) { oneShots.Add(clip); }
		internal override void AfterCopy() { oneShots = new List<AudioClip>(); }
	}

	public enum WrapMode { Once = 1, Loop = 2, PingPong = 4, Default = 0, ClampForever = 8, Clamp = 1 }
	public enum AnimationBlendMode { Blend, Additive }

	public class AnimationState
	{
		public string name;
		public int layer;
		public float weight = 1f;
		public float speed = 1f;
		// Clips have no art here: a clip is one second long unless the host sets its length.
		public float length = 1f;
		public float normalizedTime;
		public bool enabled;
		public WrapMode wrapMode;
		public AnimationBlendMode blendMode;
		internal AnimationState Copy() { return (AnimationState)MemberwiseClone(); }
	}

	public class Animation : Behaviour
	{
		Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		string playing;
		public AnimationState this[string name]
		{
			get
			{
				AnimationState s;
				if (!states.TryGetValue(name, out s)) states[name] = s = new AnimationState { name = name };
				return s;
			}
		}
		public bool Play(string name) { playing = name; this[name].enabled = true; return true; }
		public void CrossFade(string name) { Play(name); }
		public bool IsPlaying(string name) { return playing == name; }
		internal override void AfterCopy()
		{
			Dictionary<string, AnimationState> copy = new Dictionary<string, AnimationState>();
			foreach (KeyValuePair<string, AnimationState> p in states) copy[p.Key] = p.Value.Copy();
			states = copy;
		}
	}

	public class Camera : Behaviour
	{
		public float farClipPlane = 1000f;
		// The first active, enabled camera tagged MainCamera.
		public static Camera main
		{
			get
			{
				foreach (GameObject go in Host.Objects)
				{
					Camera c = go.tag == "MainCamera" && go.activeInHierarchy ? go.GetComponent<Camera>() : null;
					if (c != null && c.enabled) return c;
				}
				return null;
			}
		}
	}

	public class GUIElement : Behaviour { }

	// Legacy GUI picture: its transform's x and y place it in viewport units, pixelInset in pixels.
	public class GUITexture : GUIElement
	{
		public Texture texture;
		public Rect pixelInset;
		public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
		public bool HitTest(Vector3 screenPosition)
		{
			Vector3 p = transform.position;
			Rect r = new Rect(p.x * Screen.width + pixelInset.x, p.y * Screen.height + pixelInset.y, pixelInset.width, pixelInset.height);
			return r.Contains(screenPosition);
		}
		public bool HitTest(Vector2 screenPosition) { return HitTest((Vector3)screenPosition); }
	}

	public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }
	public enum TextAlignment { Left, Center, Right }
	public enum FontStyle { Normal, Bold, Italic, BoldAndItalic }

	public class GUIText : GUIElement
	{
		public string text = "";
		public Font font;
		public int fontSize;
		public TextAnchor anchor;
		public TextAlignment alignment;
		public FontStyle fontStyle;
		public Material material = new Material();
		public Color color = Color.white;
		public Vector2 pixelOffset;
		internal override void AfterCopy() { material = new Material { color = material.color }; }
	}

	public static class GUI
	{
		// True when Fire1 is released inside the rectangle this frame (GUI rectangles count y
		// from the top of the screen).
		public static bool Button(Rect position, string text)
		{
			Vector3 m = Input.mousePosition;
			return Input.GetButtonUp("Fire1") && position.Contains(new Vector2(m.x, Screen.height - m.y));
		}
	}

	public static class Gizmos
	{
		// Every sphere drawn, centre and radius, for the host to read.
		public static readonly List<KeyValuePair<Vector3, float>> spheres = new List<KeyValuePair<Vector3, float>>();
		public static void DrawSphere(Vector3 center, float radius) { spheres.Add(new KeyValuePair<Vector3, float>(center, radius)); }
	}

	public class Canvas : Behaviour { }
}
