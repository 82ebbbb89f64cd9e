// Stand-in for the host that runs a Unity player (not a Unity API): builds the scenes and prefab
// templates that the host registers in code, runs the player loop frame by frame, delivers keys and
// clicks, and resets everything between runs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public const float FixedStep = 0.02f;

		internal static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		internal static readonly List<Coroutine> routines = new List<Coroutine>();
		static readonly List<Object> pending = new List<Object>();
		static readonly List<Component> sceneAwake = new List<Component>();
		internal static readonly List<KeyValuePair<string, Action>> scenes = new List<KeyValuePair<string, Action>>();
		internal static readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();
		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
		static readonly Dictionary<KeyCode, int> pressed = new Dictionary<KeyCode, int>();
		static readonly HashSet<KeyCode> pressedNew = new HashSet<KeyCode>();
		internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>(), keysDown = new HashSet<KeyCode>();
		static Vector3? clickNext;
		internal static Vector3? click;
		internal static bool building, buildingTemplate;
		internal static int pendingLoad = -1;
		static double scaledTime, fixedTime;
		static int frame;

		/// <summary>Everything the scripts logged, in order.</summary>
		public static readonly List<string> log = new List<string>();

		/// <summary>Set by Application.Quit.</summary>
		public static bool quit;

		/// <summary>The device language that Application.systemLanguage reports.</summary>
		public static SystemLanguage language = LanguageOf(CultureInfo.CurrentUICulture);

		/// <summary>Where PlayerPrefs.Save writes and where the saved values are read back.</summary>
		public static string prefsFile = Path.Combine(AppContext.BaseDirectory, "PlayerPrefs.txt");

		/// <summary>The live objects that are active in the hierarchy, in creation order.</summary>
		public static IEnumerable<GameObject> Active() { return objects.Where(o => !o.destroyed && o.activeInHierarchy).ToArray(); }

		static SystemLanguage LanguageOf(CultureInfo culture)
		{
			while (!culture.IsNeutralCulture && !culture.Equals(CultureInfo.InvariantCulture)) culture = culture.Parent;
			SystemLanguage result;
			return Enum.TryParse(culture.EnglishName.Split(' ')[0], out result) ? result : SystemLanguage.Unknown;
		}

		public static void Reset()
		{
			foreach (GameObject go in objects.ToArray()) go.destroyed = true;
			objects.Clear(); behaviours.Clear(); routines.Clear(); pending.Clear(); sceneAwake.Clear();
			scenes.Clear(); prefabs.Clear(); pressed.Clear(); pressedNew.Clear(); keys.Clear(); keysDown.Clear(); log.Clear();
			clickNext = click = null;
			building = buildingTemplate = quit = false;
			pendingLoad = -1;
			scaledTime = fixedTime = 0;
			frame = 0;
			Time.timeScale = 1;
			Time.deltaTime = 0;
			AudioListener.pause = false;
			Screen.width = 960;
			Screen.height = 640;
			Application.loadedLevel = 0;
			Application.loadedLevelName = "";
			language = LanguageOf(CultureInfo.CurrentUICulture);
			PlayerPrefs.Forget();
			InvDatabase.list.Clear();
			AMEvents.AMEvents.Reset();
		}

		/// <summary>Registers the next scene of the build order; build creates its objects.</summary>
		public static void AddScene(string name, Action build) { scenes.Add(new KeyValuePair<string, Action>(name, build)); }

		/// <summary>Registers a prefab template for Resources.Load: it is not in any scene and gets no messages.</summary>
		public static GameObject AddPrefab(string name, Func<GameObject> build)
		{
			buildingTemplate = true;
			try { return prefabs[name] = build(); }
			finally { buildingTemplate = false; }
		}

		/// <summary>Holds a key down for the next frames, one unless told more; GetKeyDown sees only the first.</summary>
		public static void Press(KeyCode key, int frames = 1) { pressed[key] = frames; pressedNew.Add(key); }

		/// <summary>Clicks a screen point during the next frame's OnGUI.</summary>
		public static void Click(float x, float y) { clickNext = new Vector3(x, y); }

		public static void Run(float seconds)
		{
			for (int i = (int)Math.Round(seconds / FixedStep); i > 0 && !quit; i--) Frame();
		}

		public static void Frame()
		{
			frame++;
			keysDown.Clear(); keysDown.UnionWith(pressedNew); pressedNew.Clear();
			keys.Clear(); keys.UnionWith(pressed.Keys);
			foreach (KeyCode k in keys) if (--pressed[k] == 0) pressed.Remove(k);
			click = clickNext; clickNext = null;
			// Every frame here is exactly one FixedStep of scaled time, so at timeScale 1 one
			// FixedUpdate runs per Update and 5 seconds are 250 frames. Unity instead measures
			// deltaTime from the real clock and can run zero or several FixedUpdates in a frame.
			float dt = FixedStep * Time.timeScale;
			scaledTime += dt;
			while (Time.timeScale > 0 && fixedTime + FixedStep <= scaledTime + 1e-6)
			{
				fixedTime += FixedStep;
				Time.deltaTime = FixedStep;
				Broadcast("FixedUpdate");
				Resume(c => c.wait is WaitForFixedUpdate);
			}
			Time.deltaTime = dt;
			StartNew();
			Broadcast("Update");
			Resume(c => c.frame < frame && (c.wait is WaitForSeconds ? c.until <= scaledTime + 1e-6 : !(c.wait is YieldInstruction)));
			Broadcast("LateUpdate");
			// OnGUI runs once per frame, and the pending click is visible only during it; Unity
			// calls OnGUI once per GUI event, several times in a frame.
			Broadcast("OnGUI");
			click = null;
			StartNew();
			Resume(c => c.wait is WaitForEndOfFrame);
			while (pending.Count > 0)
			{
				Object o = pending[0];
				pending.RemoveAt(0);
				DestroyNow(o);
			}
			routines.RemoveAll(c => c.done);
			if (pendingLoad >= 0) Load(pendingLoad);
		}

		/// <summary>Start of the behaviours that are awake and not started yet.</summary>
		static void StartNew()
		{
			foreach (MonoBehaviour b in behaviours.ToArray())
			{
				if (b.destroyed || b.started || !b.awoken || !b.enabled || !b.owner.activeInHierarchy) continue;
				b.started = true;
				Call(b, "Start", null);
			}
		}

		static void Broadcast(string message)
		{
			foreach (MonoBehaviour b in behaviours.ToArray())
				if (!b.destroyed && b.started && b.enabled && b.owner.activeInHierarchy) Call(b, message, null);
		}

		static void Resume(Func<Coroutine, bool> ready)
		{
			foreach (Coroutine c in routines.Where(c => !c.done && ready(c)).ToArray()) Step(c);
		}

		internal static void Step(Coroutine c)
		{
			if (c.done) return;
			if (c.owner.destroyed || !c.owner.owner.activeInHierarchy) { c.done = true; return; }
			try
			{
				if (!c.routine.MoveNext()) { c.done = true; return; }
			}
			catch (Exception e)
			{
				Exception(e);
				c.done = true;
				return;
			}
			c.wait = c.routine.Current;
			c.frame = frame;
			WaitForSeconds w = c.wait as WaitForSeconds;
			if (w != null) c.until = scaledTime + w.seconds;
		}

		internal static void Write(string prefix, object message)
		{
			string line = prefix + (message == null ? "Null" : message.ToString());
			log.Add(line);
			Console.WriteLine(line);
		}

		static void Exception(Exception e)
		{
			while (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
			Write("Exception: ", e.GetType().Name + ": " + e.Message);
		}

		/// <summary>Calls a message on a component as Unity does: private too, logging what it throws.</summary>
		internal static bool Call(Component c, string name, object value)
		{
			string key = c.GetType().FullName + ":" + name + ":" + (value == null ? 0 : 1);
			MethodInfo method;
			if (!methods.TryGetValue(key, out method))
			{
				for (Type t = c.GetType(); method == null && t != null; t = t.BaseType)
					method = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						.FirstOrDefault(m => m.Name == name && m.GetParameters().Length == (value == null ? 0 : 1));
				methods[key] = method;
			}
			if (method == null) return false;
			try { method.Invoke(c, value == null ? null : new[] { value }); }
			catch (Exception e) { Exception(e); }
			return true;
		}

		internal static void Attach(GameObject go, Component c)
		{
			c.owner = go;
			go.components.Add(c);
			if (go.template) return;
			MonoBehaviour b = c as MonoBehaviour;
			if (b != null) behaviours.Add(b);
			if (building) sceneAwake.Add(c);
		}

		internal static void Awake(Component c)
		{
			MonoBehaviour b = c as MonoBehaviour;
			if (b == null || b.awoken || b.destroyed) return;
			b.awoken = true;
			Call(b, "Awake", null);
		}

		internal static void AwakeTree(GameObject go)
		{
			if (go.template || building || !go.activeInHierarchy) return;
			foreach (Component c in go.components.ToArray()) Awake(c);
			foreach (Transform child in go.transform.children.ToArray()) AwakeTree(child.gameObject);
		}

		/// <summary>Loads a scene at once, as the player does at its start.</summary>
		public static void Load(int index)
		{
			pendingLoad = -1;
			foreach (GameObject go in objects.ToArray())
				if (!go.destroyed && go.transform.parent == null && !go.keep) DestroyNow(go);
			Application.loadedLevel = index;
			Application.loadedLevelName = scenes[index].Key;
			building = true;
			sceneAwake.Clear();
			try { scenes[index].Value(); }
			finally { building = false; }
			foreach (Component c in sceneAwake.ToArray())
				if (!c.destroyed && c.owner.activeInHierarchy) Awake(c);
			sceneAwake.Clear();
		}

		internal static void DestroyLater(Object o)
		{
			if ((object)o != null && !o.destroyed && !pending.Contains(o)) pending.Add(o);
		}

		static void Tree(GameObject go, List<GameObject> all)
		{
			all.Add(go);
			foreach (Transform child in go.transform.children) Tree(child.gameObject, all);
		}

		internal static void DestroyNow(Object o)
		{
			if ((object)o == null || o.destroyed) return;
			GameObject go = o as GameObject;
			Component component = o as Component;
			if (component is Transform) go = component.owner;
			if (go != null)
			{
				List<GameObject> all = new List<GameObject>();
				Tree(go, all);
				foreach (GameObject g in all)
					foreach (MonoBehaviour b in g.components.OfType<MonoBehaviour>().ToArray())
						if (b.awoken) Call(b, "OnDestroy", null);
				if (go.destroyed) return;
				go.transform.Detach();
				foreach (GameObject g in all)
				{
					g.destroyed = true;
					foreach (Component c in g.components) c.destroyed = true;
					objects.Remove(g);
				}
				behaviours.RemoveAll(b => b.destroyed);
			}
			else if (component != null)
			{
				MonoBehaviour b = component as MonoBehaviour;
				if (b != null && b.awoken) Call(b, "OnDestroy", null);
				component.destroyed = true;
				component.owner.components.Remove(component);
				behaviours.Remove(b);
			}
			else o.destroyed = true;
		}

		/// <summary>Instantiate: copies the hierarchy and every component field by field, pointing
		/// references into the copied hierarchy at the copy; the copies get Awake at once.</summary>
		internal static Object Copy(Object original)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			List<KeyValuePair<Component, Component>> created = new List<KeyValuePair<Component, Component>>();
			GameObject root = CopyTree(source, null, map, created);
			root.name = source.name + "(Clone)";
			root.transform.localPosition = source.transform.position;
			root.transform.localRotation = source.transform.rotation;
			foreach (KeyValuePair<Component, Component> pair in created) CopyFields(pair.Key, pair.Value, map);
			AwakeTree(root);
			return map[original];
		}

		static GameObject CopyTree(GameObject source, Transform parent, Dictionary<Object, Object> map, List<KeyValuePair<Component, Component>> created)
		{
			GameObject go = new GameObject(source.name);
			go.tag = source.tag;
			go.active = source.active;
			map[source] = go;
			map[source.transform] = go.transform;
			go.transform.localPosition = source.transform.localPosition;
			go.transform.localRotation = source.transform.localRotation;
			go.transform.localScale = source.transform.localScale;
			if (parent != null) parent.Adopt(go.transform);
			foreach (Component c in source.components)
			{
				if (c is Transform) continue;
				Component copy = (Component)Activator.CreateInstance(c.GetType(), true);
				map[c] = copy;
				Attach(go, copy);
				created.Add(new KeyValuePair<Component, Component>(c, copy));
			}
			foreach (Transform child in source.transform.children) CopyTree(child.gameObject, go.transform, map, created);
			return go;
		}

		static void CopyFields(Component source, Component target, Dictionary<Object, Object> map)
		{
			if (source is Behaviour) ((Behaviour)target).enabled = ((Behaviour)source).enabled;
			// Every instance field declared below MonoBehaviour is copied, private, readonly and
			// non-serialized ones included. Unity's Instantiate copies only serialized fields and
			// leaves the others as the constructor sets them.
			for (Type t = source.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					f.SetValue(target, Remap(f.GetValue(source), map));
		}

		/// <summary>
		/// Values that are neither Unity objects, arrays nor lists of Unity objects are shared
		/// between original and copy, so a List of ints or a plain class instance is the same
		/// object in both. Unity gives the copy its own copy of such serialized values.
		/// </summary>
		static object Remap(object value, Dictionary<Object, Object> map)
		{
			Object o = value as Object;
			if (o != null) { Object copy; return map.TryGetValue(o, out copy) ? copy : o; }
			Array array = value as Array;
			if (array != null)
			{
				array = (Array)array.Clone();
				for (int i = 0; i < array.Length; i++) array.SetValue(Remap(array.GetValue(i), map), i);
				return array;
			}
			IList list = value as IList;
			if (list != null && value.GetType().IsGenericType && typeof(Object).IsAssignableFrom(value.GetType().GetGenericArguments()[0]))
			{
				IList copy = (IList)Activator.CreateInstance(value.GetType());
				foreach (object item in list) copy.Add(Remap(item, map));
				return copy;
			}
			return value;
		}
	}
}
