// Stand-in for the Unity engine: the host that runs the frame loop. Tests and the example build
// objects, feed input and messages through it, and step frames. It renders nothing and simulates
// no physics.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<Object> pendingDestroy = new List<Object>();
		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
		static float fixedAccumulator;
		static bool levelRequested;

		// Unscaled length of one frame in seconds.
		public static float frameTime = 1f / 60f;
		public static int frameCount;
		// Exceptions thrown by the game's callbacks: logged, as the engine does, and kept here.
		public static readonly List<Exception> errors = new List<Exception>();
		// Level names by index, for LoadLevel by index or name.
		public static readonly List<string> levels = new List<string>();

		internal static IEnumerable<GameObject> Objects { get { return objects.Where(g => !g.destroyed); } }

		internal static void Register(GameObject go) { objects.Add(go); }

		// The scene's live objects that match, for the host to read.
		public static GameObject[] Find(Func<GameObject, bool> match) { return Objects.Where(match).ToArray(); }

		// Drops every object and puts the engine's clocks, input, screen and store back as on a
		// fresh start.
		public static void Reset()
		{
			foreach (GameObject go in objects) MarkDestroyed(go);
			objects.Clear();
			coroutines.Clear();
			pendingDestroy.Clear();
			errors.Clear();
			levels.Clear();
			fixedAccumulator = 0f;
			frameCount = 0;
			frameTime = 1f / 60f;
			levelRequested = false;
			Time.Reset();
			Input.Reset();
			PlayerPrefs.DeleteAll();
			Application.Reset();
			Screen.Reset();
			Gizmos.spheres.Clear();
			Random.InitState(0);
		}

		// Runs one frame: Start, FixedUpdate steps, Update, coroutines, LateUpdate, OnGUI, then
		// destroys and level loads.
		public static void Step()
		{
			frameCount++;
			Time.BeginFrame(frameTime);
			Input.BeginFrame();
			RunStarts();
			fixedAccumulator += Time.deltaTime;
			while (fixedAccumulator >= Time.fixedDeltaTime)
			{
				fixedAccumulator -= Time.fixedDeltaTime;
				Time.inFixedStep = true;
				Call("FixedUpdate");
				Time.inFixedStep = false;
			}
			Call("Update");
			RunCoroutines();
			Call("LateUpdate");
			// Called once per frame here, while the engine calls OnGUI several times a frame, once
			// for each GUI event such as layout and repaint.
			Call("OnGUI");
			EndFrame();
			Input.EndFrame();
		}

		public static void Step(int frames) { for (int i = 0; i < frames; i++) Step(); }

		// Steps frames for this many seconds of unscaled time.
		public static void Run(float seconds) { Step(Math.Max(1, (int)Math.Round(seconds / frameTime))); }

		// What the engine sends on its own (mouse, trigger, collision, visibility messages).
		public static void Send(GameObject target, string message, object value = null) { Send(target, message, value, false); }

		static IEnumerable<MonoBehaviour> Behaviours()
		{
			foreach (GameObject go in objects.ToArray())
			{
				if (go.destroyed || !go.activeInHierarchy) continue;
				foreach (Component c in go.components.ToArray())
				{
					MonoBehaviour mb = c as MonoBehaviour;
					if (mb != null && !mb.destroyed && mb.enabled && go.activeInHierarchy) yield return mb;
				}
			}
		}

		static void RunStarts()
		{
			for (bool any = true; any;)
			{
				any = false;
				foreach (MonoBehaviour mb in Behaviours())
				{
					if (mb.started || !mb.awoken || DestroyedThisFrame(mb)) continue;
					mb.started = true;
					any = true;
					Invoke(mb, "Start", null);
				}
			}
		}

		// A component destroyed before its first frame never starts.
		static bool DestroyedThisFrame(Component c)
		{
			return pendingDestroy.Any(o => o == c || o == c.gameObject);
		}

		static void Call(string message)
		{
			foreach (MonoBehaviour mb in Behaviours())
				if (mb.started) Invoke(mb, message, null);
		}

		internal static void Wake(Component c)
		{
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb == null || mb.awoken) return;
			mb.awoken = true;
			Invoke(mb, "Awake", null);
			if (mb.enabled && !mb.destroyed) Invoke(mb, "OnEnable", null);
		}

		internal static void WakeTree(GameObject go)
		{
			if (!go.activeInHierarchy) return;
			foreach (Component c in go.components.ToArray()) if (!c.destroyed) Wake(c);
			foreach (Transform child in go.transform.children.ToArray()) WakeTree(child.gameObject);
		}

		internal static MethodInfo FindMethod(Type type, string name)
		{
			string key = type.FullName + "::" + name;
			MethodInfo found;
			if (methods.TryGetValue(key, out found)) return found;
			for (Type t = type; t != null && found == null && t != typeof(MonoBehaviour); t = t.BaseType)
				found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(m => m.Name == name && m.GetParameters().Length <= 1 && !m.IsAbstract);
			methods[key] = found;
			return found;
		}

		// Calls the named method on one behaviour; one that returns IEnumerator runs as a coroutine.
		static bool Invoke(MonoBehaviour mb, string name, object value)
		{
			MethodInfo m = FindMethod(mb.GetType(), name);
			if (m == null) return false;
			try
			{
				object result = m.Invoke(mb, m.GetParameters().Length == 1 ? new[] { value } : null);
				IEnumerator routine = result as IEnumerator;
				if (routine != null) StartCoroutine(mb, routine);
			}
			catch (TargetInvocationException e)
			{
				Report(e.InnerException);
			}
			return true;
		}

		internal static void Report(Exception e)
		{
			errors.Add(e);
			Debug.LogError(e.GetType().Name + ": " + e.Message + "\n" + e.StackTrace);
		}

		internal static void Send(GameObject target, string message, object value, bool requireReceiver)
		{
			bool received = false;
			foreach (Component c in target.components.ToArray())
			{
				MonoBehaviour mb = c as MonoBehaviour;
				if (mb != null && !mb.destroyed && Invoke(mb, message, value)) received = true;
			}
			if (!received && requireReceiver) Debug.Log("SendMessage " + message + " has no receiver!");
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			if (routine == null) return null;
			if (!owner.gameObject.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
				return null;
			}
			Coroutine c = new Coroutine { owner = owner };
			c.stack.Push(routine);
			coroutines.Add(c);
			Advance(c);
			return c;
		}

		internal static void StopCoroutines(MonoBehaviour owner, string methodName)
		{
			foreach (Coroutine c in coroutines)
				if (c.owner == owner && c.methodName == methodName) c.done = true;
		}

		// Runs the coroutine until it yields something to wait for, or ends.
		static void Advance(Coroutine c)
		{
			c.lastFrame = frameCount;
			c.waitFor = null;
			while (c.stack.Count > 0 && !c.done)
			{
				IEnumerator top = c.stack.Peek();
				bool more;
				try { more = top.MoveNext(); }
				catch (Exception e) { Report(e); c.done = true; break; }
				if (!more) { c.stack.Pop(); continue; }
				object y = top.Current;
				if (y is IEnumerator) { c.stack.Push((IEnumerator)y); continue; }
				WaitForSeconds w = y as WaitForSeconds;
				// Any other yielded value, such as null, WaitForEndOfFrame or WaitForFixedUpdate,
				// resumes in the next frame's coroutine pass after Update. The engine instead
				// resumes WaitForEndOfFrame at the end of the frame and WaitForFixedUpdate after
				// the fixed step.
				c.waitFor = w != null ? (object)(Time.time + w.seconds) : y;
				return;
			}
			c.done = true;
		}

		static void RunCoroutines()
		{
			foreach (Coroutine c in coroutines.ToArray())
			{
				if (c.done) continue;
				if (c.owner.destroyed || !c.owner.gameObject.activeInHierarchy) { c.done = true; continue; }
				if (c.lastFrame == frameCount) continue;
				if (c.waitFor is float && Time.time < (float)c.waitFor) continue;
				Coroutine inner = c.waitFor as Coroutine;
				if (inner != null && !inner.done) continue;
				Advance(c);
			}
			coroutines.RemoveAll(c => c.done);
		}

		internal static void Destroy(Object obj)
		{
			if (!ReferenceEquals(obj, null)) pendingDestroy.Add(obj);
		}

		static void EndFrame()
		{
			foreach (Object o in pendingDestroy)
			{
				GameObject go = o as GameObject;
				Component c = o as Component;
				if (go != null)
				{
					if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
					MarkDestroyed(go);
				}
				else if (c != null && !(c is Transform))
				{
					c.destroyed = true;
					c.gameObject.components.Remove(c);
				}
				else o.destroyed = true;
			}
			pendingDestroy.Clear();
			if (levelRequested)
			{
				levelRequested = false;
				foreach (GameObject go in objects.ToArray())
					if (!go.destroyed && go.transform.parent == null && !go.keptOnLoad) MarkDestroyed(go);
			}
			objects.RemoveAll(g => g.destroyed);
			coroutines.RemoveAll(c => c.owner.destroyed);
		}

		static void MarkDestroyed(GameObject go)
		{
			go.destroyed = true;
			foreach (Component c in go.components) c.destroyed = true;
			foreach (Transform child in go.transform.children) MarkDestroyed(child.gameObject);
		}

		internal static void RequestLevel() { levelRequested = true; }

		// Copies the object with its children and components' fields, remaps references inside the
		// copied tree to the copies, then wakes the copies.
		internal static Object Instantiate(Object original, Vector3? position, Quaternion? rotation)
		{
			GameObject source = original as GameObject ?? (original as Component)?.gameObject;
			// An object that is not in a scene comes back as a new default instance of its type,
			// with none of the original's field values. The engine returns a copy instead, such as
			// a material with its colour and textures.
			if (source == null) return (Object)Activator.CreateInstance(original.GetType());
			Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			GameObject copy = CopyTree(source, null, map);
			copy.name = source.name + "(Clone)";
			foreach (KeyValuePair<Object, Object> pair in map.ToArray())
				if (pair.Key is Component && !(pair.Key is Transform)) CopyFields((Component)pair.Key, (Component)pair.Value, map);
			if (position.HasValue) copy.transform.position = position.Value;
			if (rotation.HasValue) copy.transform.rotation = rotation.Value;
			WakeTree(copy);
			return map[original];
		}

		static GameObject CopyTree(GameObject source, Transform parent, Dictionary<Object, Object> map)
		{
			GameObject copy = new GameObject(source.name);
			copy.activeSelfFlag = source.activeSelfFlag;
			copy.tag = source.tag;
			copy.layer = source.layer;
			map[source] = copy;
			Transform st = source.transform;
			if (st is RectTransform) { copy.transform.BecomeRect(); ((RectTransform)copy.transform).sizeDelta = ((RectTransform)st).sizeDelta; }
			Transform ct = copy.transform;
			ct.localPos = st.localPos;
			ct.localRot = st.localRot;
			ct.localScl = st.localScl;
			if (parent != null) { ct.parentTransform = parent; parent.children.Add(ct); }
			map[st] = ct;
			foreach (Component c in source.components.Skip(1))
			{
				if (c.destroyed) continue;
				Component cc = (Component)Activator.CreateInstance(c.GetType(), true);
				copy.Attach(cc);
				map[c] = cc;
			}
			foreach (Transform child in st.children) CopyTree(child.gameObject, ct, map);
			return copy;
		}

		static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
		{
			bool all = from.CopiesAllFields;
			for (Type t = from.GetType(); t != null && t != typeof(Component); t = t.BaseType)
			{
				if (t == typeof(MonoBehaviour)) continue;
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					// a script's copy takes its serialized fields and the enabled flag, not the
					// engine's bookkeeping
					if (!all && t.Assembly == typeof(Component).Assembly && t != typeof(Behaviour)) continue;
					if (!all && t.Assembly != typeof(Component).Assembly && ((f.Attributes & FieldAttributes.NotSerialized) != 0 || (!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null))) continue;
					f.SetValue(to, Remap(f.GetValue(from), map));
				}
			}
			to.AfterCopy();
		}

		static object Remap(object value, Dictionary<Object, Object> map)
		{
			Object o = value as Object;
			Object mapped;
			if (o != null && map.TryGetValue(o, out mapped)) return mapped;
			Array array = value as Array;
			if (array != null)
			{
				Array copy = (Array)array.Clone();
				for (int i = 0; i < copy.Length; i++) copy.SetValue(Remap(copy.GetValue(i), map), i);
				return copy;
			}
			// A generic list is copied shallowly, and its elements are neither copied nor
			// remapped, so an entry that refers to an object inside the copied tree still refers
			// to the original. The engine remaps such references, as is done here for arrays.
			if (value is IList && value.GetType().IsGenericType) return Activator.CreateInstance(value.GetType(), value);
			// Any other reference, including an instance of a plain serializable class, is shared
			// by the original and the copy, whereas the engine gives the copy its own instance of
			// a serializable class.
			return value;
		}
	}
}
