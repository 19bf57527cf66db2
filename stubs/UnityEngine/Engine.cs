// Stand-in for the Unity player loop, Time, Input, Application and PlayerPrefs.
// The host (the example, the tests) registers scene builders, loads a scene and runs frames with Engine.Frame(dt).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		static readonly List<MonoBehaviour> pendingAwake = new List<MonoBehaviour>();
		static int loading;
		static string levelToLoad;

		public static void RegisterScene(string name, Action builder) { scenes[name] = builder; }
		public static bool HasScene(string name) { return scenes.ContainsKey(name); }

		// Every object of the scene, in creation order (for the host's views).
		public static IEnumerable<GameObject> Objects { get { return objects.ToArray(); } }

		// Empties everything: scene, kept objects, prefs, input, time; for a fresh start.
		public static void Reset()
		{
			objects.Clear();
			pendingAwake.Clear();
			levelToLoad = null;
			Application.loadedLevelName = "";
			Application.quitted = false;
			Application.internetReachability = NetworkReachability.NotReachable;
			Time.timeScale = 1;
			Time.frameTime = 0;
			PlayerPrefs.Forget();
			Input.Clear();
		}

		internal static void LoadLevel(string name)
		{
			if (frameRunning) { levelToLoad = name; return; }
			foreach (GameObject go in objects.ToArray())
				if (!go.transform.root.gameObject.keptOnLoad) Remove(go);
			Application.loadedLevelName = name;
			Action builder;
			if (!scenes.TryGetValue(name, out builder)) return;
			loading++;
			try { builder(); }
			finally { loading--; }
			FlushAwake();
		}

		static void Remove(GameObject go)
		{
			objects.Remove(go);
			foreach (Component c in go.components)
				if (c is MonoBehaviour) ((MonoBehaviour)c).StopAllCoroutines();
		}

		static bool frameRunning;

		// One frame of length dt: Start, FixedUpdate and physics, Update, coroutines, LateUpdate.
		public static void Frame(float dt)
		{
			Time.frameTime = dt;
			frameRunning = true;
			try
			{
				FlushAwake();
				foreach (MonoBehaviour b in Running()) StartIfNeeded(b);
				foreach (MonoBehaviour b in Running()) Call(b, "FixedUpdate");
				foreach (GameObject go in objects.ToArray())
				{
					Rigidbody rb = go.GetComponent<Rigidbody>();
					if (rb != null && go.activeInHierarchy) rb.Step(Time.deltaTime);
				}
				foreach (MonoBehaviour b in Running()) Call(b, "Update");
				foreach (GameObject go in objects.ToArray())
					if (go.activeInHierarchy)
						foreach (MonoBehaviour b in go.components.OfType<MonoBehaviour>().ToArray())
							foreach (Coroutine co in b.coroutines.ToArray())
								if (go.activeInHierarchy) Invoke(() => co.Step(b, Time.deltaTime));
				foreach (MonoBehaviour b in Running()) Call(b, "LateUpdate");
			}
			finally
			{
				frameRunning = false;
				Input.EndFrame();
			}
			if (levelToLoad != null)
			{
				string name = levelToLoad;
				levelToLoad = null;
				LoadLevel(name);
			}
		}

		static IEnumerable<MonoBehaviour> Running()
		{
			return objects.Where(go => go.activeInHierarchy).SelectMany(go => go.components.OfType<MonoBehaviour>()).ToArray();
		}

		static void StartIfNeeded(MonoBehaviour b)
		{
			if (b.started || !b.enabled || !b.gameObject.activeInHierarchy) return;
			b.started = true;
			MethodInfo m = Method(b.GetType(), "Start");
			if (m == null) return;
			if (typeof(IEnumerator).IsAssignableFrom(m.ReturnType)) Invoke(() => b.StartCoroutine("Start"));
			else Invoke(() => m.Invoke(b, null));
		}

		static void Call(MonoBehaviour b, string name)
		{
			if (!b.enabled || !b.gameObject.activeInHierarchy || !b.started) return;
			MethodInfo m = Method(b.GetType(), name);
			if (m != null) Invoke(() => m.Invoke(b, null));
		}

		// As the engine does, an exception in one script is logged and the frame goes on.
		static void Invoke(Action call)
		{
			try { call(); }
			catch (Exception e)
			{
				while (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
				Debug.Log(e.GetType().Name + ": " + e.Message + "\n" + e.StackTrace);
			}
		}

		static readonly Dictionary<Tuple<Type, string>, MethodInfo> methods = new Dictionary<Tuple<Type, string>, MethodInfo>();

		internal static MethodInfo Method(Type type, string name)
		{
			var key = Tuple.Create(type, name);
			MethodInfo m;
			if (!methods.TryGetValue(key, out m))
			{
				for (Type t = type; m == null && t != typeof(MonoBehaviour); t = t.BaseType)
					m = t.GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				methods[key] = m;
			}
			return m;
		}

		internal static void Added(MonoBehaviour b)
		{
			if (loading > 0) pendingAwake.Add(b);
			else if (b.gameObject.activeInHierarchy) Awake(b);
		}

		static void Awake(MonoBehaviour b)
		{
			if (b.awoken || !objects.Contains(b.gameObject)) return;
			b.awoken = true;
			MethodInfo m = Method(b.GetType(), "Awake");
			if (m != null) Invoke(() => m.Invoke(b, null));
		}

		static void FlushAwake()
		{
			while (pendingAwake.Count > 0)
			{
				MonoBehaviour b = pendingAwake[0];
				pendingAwake.RemoveAt(0);
				if (b.gameObject.activeInHierarchy) Awake(b);
			}
		}

		static IEnumerable<GameObject> Tree(GameObject go)
		{
			yield return go;
			foreach (Transform child in go.transform)
				foreach (GameObject g in Tree(child.gameObject)) yield return g;
		}

		internal static void Activated(GameObject go)
		{
			if (!go.activeInHierarchy) return;
			foreach (GameObject g in Tree(go).Where(g => g.activeInHierarchy).ToArray())
				foreach (MonoBehaviour b in g.components.OfType<MonoBehaviour>().ToArray())
					if (!b.awoken) Added(b);
		}

		internal static void Deactivated(GameObject go)
		{
			foreach (GameObject g in Tree(go))
				foreach (MonoBehaviour b in g.components.OfType<MonoBehaviour>())
					b.StopAllCoroutines();
		}

		// The serializer's rule: null public arrays, Lists and [Serializable] objects become empty ones.
		internal static void FillSerialized(Component c)
		{
			if (c.GetType().Assembly == typeof(Engine).Assembly) return;
			foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				if (f.GetValue(c) != null) continue;
				Type t = f.FieldType;
				if (t.IsArray) f.SetValue(c, Array.CreateInstance(t.GetElementType(), 0));
				else if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) f.SetValue(c, Activator.CreateInstance(t));
#pragma warning disable SYSLIB0050
				else if (t.IsClass && t.IsSerializable && !typeof(Object).IsAssignableFrom(t) && t != typeof(string) && !typeof(Delegate).IsAssignableFrom(t))
					f.SetValue(c, Activator.CreateInstance(t, true));
#pragma warning restore SYSLIB0050
			}
		}

		// Instantiate: copies the object with its children and components, pointing references inside the copied tree at the copy.
		internal static GameObject Clone(GameObject original, Action<Transform> place)
		{
			var map = new Dictionary<object, object>();
			var pairs = new List<KeyValuePair<Component, Component>>();
			GameObject copy = CopyTree(original, null, map, pairs);
			copy.name = original.name + "(Clone)";
			foreach (var pair in pairs) CopyFields(pair.Key, pair.Value, map);
			copy.transform.position = original.transform.position;
			copy.transform.rotation = original.transform.rotation;
			if (place != null) place(copy.transform);
			foreach (var pair in pairs)
				if (pair.Value is MonoBehaviour) Added((MonoBehaviour)pair.Value);
			return copy;
		}

		static GameObject CopyTree(GameObject source, Transform parent, Dictionary<object, object> map, List<KeyValuePair<Component, Component>> pairs)
		{
			GameObject go = new GameObject(source.name, source.transform is RectTransform ? new[] { typeof(RectTransform) } : Type.EmptyTypes);
			go.tag = source.tag;
			go.layer = source.layer;
			go.SetActive(source.activeSelf);
			map[source] = go;
			map[source.transform] = go.transform;
			go.transform.SetParent(parent, false);
			go.transform.localPosition = source.transform.localPosition;
			go.transform.localRotation = source.transform.localRotation;
			go.transform.localScale = source.transform.localScale;
			foreach (Component c in source.components.Skip(1))
			{
				Component n = (Component)Activator.CreateInstance(c.GetType(), true);
				n.gameObject = go;
				go.components.Add(n);
				map[c] = n;
				pairs.Add(new KeyValuePair<Component, Component>(c, n));
			}
			foreach (Transform child in source.transform) CopyTree(child.gameObject, go.transform, map, pairs);
			return go;
		}

		static void CopyFields(Component from, Component to, Dictionary<object, object> map)
		{
			if (from is Behaviour) ((Behaviour)to).enabled = ((Behaviour)from).enabled;
			for (Type t = from.GetType(); t != typeof(Component) && t != typeof(MonoBehaviour); t = t.BaseType)
			{
				bool engineType = t.Assembly == typeof(Engine).Assembly;
				foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
					if (engineType || f.IsPublic || f.IsDefined(typeof(SerializeField), false))
						f.SetValue(to, Remap(f.GetValue(from), map));
			}
		}

		static object Remap(object value, Dictionary<object, object> map)
		{
			object mapped;
			if (value == null) return null;
			if (value is Object) return map.TryGetValue(value, out mapped) ? mapped : value;
			if (value is Array)
			{
				Array a = (Array)((Array)value).Clone();
				for (int i = 0; i < a.Length; i++) a.SetValue(Remap(a.GetValue(i), map), i);
				return a;
			}
			if (value is IList && value.GetType().IsGenericType)
			{
				IList list = (IList)Activator.CreateInstance(value.GetType());
				foreach (object o in (IList)value) list.Add(Remap(o, map));
				return list;
			}
			return value;
		}
	}

	public static class Time
	{
		internal static float frameTime;
		public static float deltaTime { get { return frameTime * timeScale; } }
		public static float timeScale = 1;
	}

	public enum KeyCode
	{
		None, A, C, D, I, K, L, M, P, Q, S, W, Alpha3, Alpha9, Space, Escape, UpArrow, DownArrow, RightArrow, LeftArrow
	}

	public static class Input
	{
		static readonly HashSet<KeyCode> held = new HashSet<KeyCode>(), down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();

		public static bool GetKey(KeyCode key) { return held.Contains(key); }
		public static bool GetKeyDown(KeyCode key) { return down.Contains(key); }
		public static bool GetKeyUp(KeyCode key) { return up.Contains(key); }

		// Host side: a key goes down or is released before the next frame.
		public static void Press(KeyCode key) { held.Add(key); down.Add(key); }
		public static void Release(KeyCode key) { held.Remove(key); up.Add(key); }

		internal static void EndFrame() { down.Clear(); up.Clear(); }
		internal static void Clear() { held.Clear(); EndFrame(); }
	}

	public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

	public static class Application
	{
		public static string loadedLevelName { get; internal set; }
		public static NetworkReachability internetReachability { get; set; }
		public static bool quitted { get; internal set; }

		public static void LoadLevel(string name) { Engine.LoadLevel(name); }
		public static void Quit() { quitted = true; }
	}

	public static class PlayerPrefs
	{
		static readonly SortedDictionary<string, object> values = new SortedDictionary<string, object>(StringComparer.Ordinal);
		static string file;

		public static int GetInt(string key) { object v; return values.TryGetValue(key, out v) && v is int ? (int)v : 0; }
		public static float GetFloat(string key) { object v; return values.TryGetValue(key, out v) && v is float ? (float)v : 0; }
		public static string GetString(string key) { object v; return values.TryGetValue(key, out v) && v is string ? (string)v : ""; }
		public static bool HasKey(string key) { return values.ContainsKey(key); }
		public static void SetInt(string key, int value) { Set(key, value); }
		public static void SetFloat(string key, float value) { Set(key, value); }
		public static void SetString(string key, string value) { Set(key, value); }
		public static void DeleteAll() { values.Clear(); Save(); }

		static void Set(string key, object value) { values[key] = value; Save(); }

		// Host side: every saved key, and a file that keeps them from one run to the next.
		public static IEnumerable<KeyValuePair<string, object>> All { get { return values.ToArray(); } }

		internal static void Forget() { file = null; values.Clear(); }

		public static void KeepIn(string path)
		{
			file = path;
			values.Clear();
			if (!File.Exists(path)) return;
			foreach (string line in File.ReadAllLines(path))
			{
				string[] p = line.Split('\t');
				if (p.Length != 3) continue;
				var inv = System.Globalization.CultureInfo.InvariantCulture;
				values[p[1]] = p[0] == "i" ? (object)int.Parse(p[2], inv) : p[0] == "f" ? (object)float.Parse(p[2], inv) : p[2];
			}
		}

		static void Save()
		{
			if (file == null) return;
			File.WriteAllLines(file, values.Select(kv => (kv.Value is int ? "i" : kv.Value is float ? "f" : "s") + "\t" + kv.Key + "\t" +
				Convert.ToString(kv.Value, System.Globalization.CultureInfo.InvariantCulture)));
		}
	}
}
