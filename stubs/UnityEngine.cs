// Stand-in for the Unity engine (namespace UnityEngine): not the engine, a plain host written from what
// the scripts in src/ call, so that they build and run. It keeps objects, components and transforms,
// runs the player loop with coroutines, loads scenes that the host builds in code, copies prefab
// templates and keeps PlayerPrefs in a file. It renders, plays and simulates nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public class MissingReferenceException : Exception
	{
		public MissingReferenceException(string message) : base(message) { }
	}

	public class Object
	{
		internal bool destroyed;
		string mName = "";

		public virtual string name { get { return mName; } set { mName = value; } }

		internal void Check()
		{
			if (destroyed) throw new MissingReferenceException("The object of type '" + GetType().Name + "' has been destroyed but you are still trying to access it.");
		}

		static bool Dead(Object o) { return (object)o == null || o.destroyed; }

		public static bool operator ==(Object a, Object b)
		{
			if (Dead(a) || Dead(b)) return Dead(a) && Dead(b);
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) { return !(a == b); }

		public static implicit operator bool(Object o) { return !Dead(o); }

		public override bool Equals(object other) { return base.Equals(other); }

		public override int GetHashCode() { return base.GetHashCode(); }

		public override string ToString() { return name; }

		public static void Destroy(Object obj) { Engine.DestroyLater(obj); }

		public static void DestroyImmediate(Object obj) { Engine.DestroyNow(obj); }

		/// <summary>
		/// Marks the root of the target's hierarchy to be kept, even when the target is a child
		/// object. Unity applies this only to root objects, or components on root objects, and
		/// otherwise just warns.
		/// </summary>
		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? ((Component)target).gameObject;
			go.transform.root.gameObject.keep = true;
		}

		public static Object Instantiate(Object original) { return Engine.Copy(original); }

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			Object copy = Engine.Copy(original);
			Transform t = copy is GameObject ? ((GameObject)copy).transform : ((Component)copy).transform;
			t.position = position;
			t.rotation = rotation;
			return copy;
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool active = true, keep, template;
		readonly Transform mTransform;

		public string tag = "Untagged";

		public GameObject() : this("New Game Object") { }

		public GameObject(string name)
		{
			this.name = name;
			template = Engine.buildingTemplate;
			mTransform = new Transform();
			Engine.Attach(this, mTransform);
			if (!template) Engine.objects.Add(this);
		}

		public Transform transform { get { Check(); return mTransform; } }

		/// <summary>The object itself, as in Unity: unlike transform, it does not throw once destroyed.</summary>
		public GameObject gameObject { get { return this; } }

		public bool activeSelf { get { return active; } }

		public bool activeInHierarchy
		{
			get { return active && (mTransform.parent == null || mTransform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			bool was = activeInHierarchy;
			active = value;
			if (!was && activeInHierarchy) Engine.AwakeTree(this);
		}

		public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }

		/// <summary>
		/// The object's own components are searched even when it is inactive, and children are
		/// skipped only on their own active flag. Unity returns a component only from an active
		/// object.
		/// </summary>
		public T GetComponentInChildren<T>()
		{
			T found = GetComponent<T>();
			if (found != null) return found;
			foreach (Transform child in mTransform.children)
			{
				if (!child.gameObject.active) continue;
				found = child.gameObject.GetComponentInChildren<T>();
				if (found != null) return found;
			}
			return default(T);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			Engine.Attach(this, component);
			if (!template && !Engine.building && activeInHierarchy) Engine.Awake(component);
			return component;
		}

		public void SendMessage(string methodName) { SendMessage(methodName, null); }

		public void SendMessage(string methodName, object value)
		{
			bool received = false;
			foreach (Component c in components.ToArray())
				received |= Engine.Call(c, methodName, value);
			if (!received) Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}

		public static GameObject Find(string name)
		{
			return Engine.objects.FirstOrDefault(o => !o.destroyed && o.name == name && o.activeInHierarchy);
		}
	}

	public class Component : Object
	{
		internal GameObject owner;

		public GameObject gameObject { get { Check(); return owner; } }

		public Transform transform { get { return gameObject.transform; } }

		public override string name { get { return owner.name; } set { owner.name = value; } }

		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }

		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }

		public T GetComponentInChildren<T>() { return gameObject.GetComponentInChildren<T>(); }

		public void SendMessage(string methodName) { gameObject.SendMessage(methodName); }

		public void SendMessage(string methodName, object value) { gameObject.SendMessage(methodName, value); }
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class Coroutine
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal object wait;
		internal double until;
		internal bool done;
		internal int frame;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			if (destroyed || !owner.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
				return null;
			}
			Coroutine c = new Coroutine { owner = this, routine = routine };
			Engine.Step(c);
			if (!c.done) Engine.routines.Add(c);
			return c;
		}

		public void StopAllCoroutines()
		{
			foreach (Coroutine c in Engine.routines.Where(r => r.owner == (object)this)) c.done = true;
		}
	}

	public class Transform : Component
	{
		Transform mParent;
		internal readonly List<Transform> children = new List<Transform>();

		public Vector3 localPosition = Vector3.zero;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;

		public Transform parent
		{
			get { return mParent; }
			set
			{
				Vector3 p = position;
				Quaternion r = rotation;
				Vector3 s = lossyScale;
				if (mParent != null) mParent.children.Remove(this);
				mParent = value;
				if (value != null) value.children.Add(this);
				position = p;
				rotation = r;
				localScale = Vector3.Scale(s, Inverse(mParent == null ? Vector3.one : mParent.lossyScale));
			}
		}

		public Transform root { get { return mParent == null ? this : mParent.root; } }

		public Vector3 lossyScale { get { return mParent == null ? localScale : Vector3.Scale(mParent.lossyScale, localScale); } }

		public Vector3 position
		{
			get { return mParent == null ? localPosition : mParent.position + mParent.rotation * Vector3.Scale(mParent.lossyScale, localPosition); }
			set { localPosition = mParent == null ? value : Vector3.Scale(Quaternion.Inverse(mParent.rotation) * (value - mParent.position), Inverse(mParent.lossyScale)); }
		}

		public Quaternion rotation
		{
			get { return mParent == null ? localRotation : mParent.rotation * localRotation; }
			set { localRotation = mParent == null ? value.Normalized() : Quaternion.Inverse(mParent.rotation) * value.Normalized(); }
		}

		static Vector3 Inverse(Vector3 s)
		{
			return new Vector3(s.x == 0 ? 0 : 1 / s.x, s.y == 0 ? 0 : 1 / s.y, s.z == 0 ? 0 : 1 / s.z);
		}

		internal void Detach()
		{
			if (mParent != null) mParent.children.Remove(this);
			mParent = null;
		}

		internal void Adopt(Transform child)
		{
			child.mParent = this;
			children.Add(child);
		}

		public void Rotate(Vector3 eulers) { localRotation = localRotation * Quaternion.Euler(eulers); }

		public void Rotate(Vector3 axis, float angle) { localRotation = localRotation * Quaternion.AngleAxis(angle, axis); }

		public void Translate(Vector3 translation) { position = position + rotation * translation; }
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y) : this(x, y, 0) { }

		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public static Vector3 zero { get { return new Vector3(0, 0, 0); } }

		public static Vector3 one { get { return new Vector3(1, 1, 1); } }

		public float sqrMagnitude { get { return x * x + y * y + z * z; } }

		public float magnitude { get { return (float)Math.Sqrt(sqrMagnitude); } }

		public void Normalize()
		{
			float m = magnitude;
			this = m > 1e-5f ? this / m : zero;
		}

		public static Vector3 Scale(Vector3 a, Vector3 b) { return new Vector3(a.x * b.x, a.y * b.y, a.z * b.z); }

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }

		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }

		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }

		public static Vector3 operator *(float d, Vector3 a) { return a * d; }

		public static Vector3 operator /(Vector3 a, float d) { return new Vector3(a.x / d, a.y / d, a.z / d); }

		public static bool operator ==(Vector3 a, Vector3 b) { return (a - b).sqrMagnitude < 1e-10f; }

		public static bool operator !=(Vector3 a, Vector3 b) { return !(a == b); }

		public override bool Equals(object other) { return other is Vector3 && this == (Vector3)other; }

		public override int GetHashCode() { return x.GetHashCode() ^ y.GetHashCode() ^ z.GetHashCode(); }
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }

		public static Quaternion identity { get { return new Quaternion(0, 0, 0, 1); } }

		internal Quaternion Normalized()
		{
			float m = (float)Math.Sqrt(x * x + y * y + z * z + w * w);
			return m < 1e-6f ? identity : new Quaternion(x / m, y / m, z / m, w / m);
		}

		public static Quaternion AngleAxis(float angle, Vector3 axis)
		{
			axis.Normalize();
			double half = angle * Math.PI / 360;
			float s = (float)Math.Sin(half);
			return new Quaternion(axis.x * s, axis.y * s, axis.z * s, (float)Math.Cos(half));
		}

		public static Quaternion Euler(Vector3 euler)
		{
			return AngleAxis(euler.y, new Vector3(0, 1, 0)) * AngleAxis(euler.x, new Vector3(1, 0, 0)) * AngleAxis(euler.z, new Vector3(0, 0, 1));
		}

		public static Quaternion Inverse(Quaternion q) { return new Quaternion(-q.x, -q.y, -q.z, q.w); }

		public static Quaternion operator *(Quaternion a, Quaternion b)
		{
			return new Quaternion(
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
				a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		public static Vector3 operator *(Quaternion q, Vector3 v)
		{
			Quaternion r = q * new Quaternion(v.x, v.y, v.z, 0) * Inverse(q);
			return new Vector3(r.x, r.y, r.z);
		}
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }

		public static Color white { get { return new Color(1, 1, 1, 1); } }
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }

		public bool Contains(Vector3 point) { return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height; }

		public static bool operator ==(Rect a, Rect b) { return a.x == b.x && a.y == b.y && a.width == b.width && a.height == b.height; }

		public static bool operator !=(Rect a, Rect b) { return !(a == b); }

		public override bool Equals(object other) { return other is Rect && this == (Rect)other; }

		public override int GetHashCode() { return x.GetHashCode() ^ width.GetHashCode(); }
	}

	public struct Bounds
	{
		public Vector3 center, size;

		public Bounds(Vector3 center, Vector3 size) { this.center = center; this.size = size; }
	}

	public static class Mathf
	{
		public static int RoundToInt(float f) { return (int)Math.Round(f, MidpointRounding.ToEven); }

		public static float Pow(float f, float p) { return (float)Math.Pow(f, p); }

		public static int Abs(int value) { return Math.Abs(value); }

		public static float Clamp01(float value) { return value < 0 ? 0 : value > 1 ? 1 : value; }
	}

	public static class Random
	{
		internal static System.Random random = new System.Random();

		public static int Range(int min, int max) { return max <= min ? min : random.Next(min, max); }
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }

		public static float timeScale { get; set; } = 1;
	}

	public enum SystemLanguage
	{
		Chinese, Danish, English, French, German, Italian, Japanese, Korean, Norwegian, Polish,
		Portuguese, Russian, Spanish, Turkish, ChineseSimplified, ChineseTraditional, Unknown
	}

	public static class Application
	{
		public static int loadedLevel { get; internal set; }

		public static string loadedLevelName { get; internal set; } = "";

		public static SystemLanguage systemLanguage { get { return Engine.language; } }

		public static string streamingAssetsPath { get { return Path.Combine(AppContext.BaseDirectory, "StreamingAssets"); } }

		public static void LoadLevel(int index) { Engine.pendingLoad = index; }

		public static void LoadLevel(string name) { Engine.pendingLoad = Engine.scenes.FindIndex(s => s.Key == name); }

		/// <summary>Ends the run; as in Unity, PlayerPrefs are written when the player quits.</summary>
		public static void Quit()
		{
			Engine.quit = true;
			PlayerPrefs.Save();
		}
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public static class Screen
	{
		/// <summary>
		/// Width and height stay at 960 by 640 unless a script sets them. In Unity they report the
		/// real window size and cannot be set.
		/// </summary>
		public static int width { get; set; } = 960;

		public static int height { get; set; } = 640;

		public static int sleepTimeout { get; set; }
	}

	/// <summary>
	/// Values live in a tab-separated text file at the host's path, read on first access and
	/// written by Save. Unity keeps them in a store chosen per platform, such as the registry on
	/// Windows.
	/// </summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, object> values;

		static Dictionary<string, object> Values
		{
			get
			{
				if (values != null) return values;
				values = new Dictionary<string, object>();
				if (File.Exists(Engine.prefsFile))
					foreach (string[] line in File.ReadAllLines(Engine.prefsFile).Select(l => l.Split('\t')))
						values[line[0]] = line[1] == "i" ? (object)int.Parse(line[2], CultureInfo.InvariantCulture) : float.Parse(line[2], CultureInfo.InvariantCulture);
				return values;
			}
		}

		internal static void Forget() { values = null; }

		public static int GetInt(string key) { return GetInt(key, 0); }

		public static int GetInt(string key, int defaultValue) { object v; return Values.TryGetValue(key, out v) && v is int ? (int)v : defaultValue; }

		public static void SetInt(string key, int value) { Values[key] = value; }

		public static float GetFloat(string key) { return GetFloat(key, 0); }

		public static float GetFloat(string key, float defaultValue) { object v; return Values.TryGetValue(key, out v) && v is float ? (float)v : defaultValue; }

		public static void SetFloat(string key, float value) { Values[key] = value; }

		public static bool HasKey(string key) { return Values.ContainsKey(key); }

		public static void DeleteAll() { Values.Clear(); }

		public static void Save()
		{
			File.WriteAllLines(Engine.prefsFile, Values.Select(p => p.Key + "\t" + (p.Value is int ? "i" : "f") + "\t" + string.Format(CultureInfo.InvariantCulture, "{0:R}", p.Value)));
		}
	}

	public static class Resources
	{
		public static Object Load(string path)
		{
			GameObject template;
			return Engine.prefabs.TryGetValue(path, out template) ? template : null;
		}
	}

	public enum KeyCode { None, Escape }

	public static class Input
	{
		public static bool GetKey(KeyCode key) { return Engine.keys.Contains(key); }

		public static bool GetKeyDown(KeyCode key) { return Engine.keysDown.Contains(key); }
	}

	public static class GUI
	{
		/// <summary>
		/// Nothing is drawn: this returns true when the host's click point lies inside the
		/// rectangle. Unity also draws the button.
		/// </summary>
		public static bool Button(Rect position, string text)
		{
			return Engine.click.HasValue && position.Contains(Engine.click.Value);
		}
	}

	public static class Debug
	{
		public static void Log(object message) { Engine.Write("", message); }

		public static void LogWarning(object message) { Engine.Write("Warning: ", message); }

		public static void LogError(object message) { Engine.Write("Error: ", message); }
	}

	public class Camera : Behaviour
	{
		public Rect rect = new Rect(0, 0, 1, 1);
		public float orthographicSize = 5;

		/// <summary>
		/// Whether the Camera component is enabled is ignored here. Unity returns the first enabled
		/// camera tagged MainCamera.
		/// </summary>
		public static Camera main
		{
			get
			{
				GameObject go = Engine.objects.FirstOrDefault(o => !o.destroyed && o.tag == "MainCamera" && o.activeInHierarchy && o.GetComponent<Camera>() != null);
				return go == null ? null : go.GetComponent<Camera>();
			}
		}

		float PixelWidth { get { return rect.width * Screen.width; } }

		float PixelHeight { get { return rect.height * Screen.height; } }

		/// <summary>
		/// The camera is treated as orthographic and unrotated, with orthographicSize as half the
		/// view height. With the default rect, a 960 by 640 screen and size 5, a point 5 units
		/// above the camera gives y = 640. Unity uses the camera's rotation and real projection,
		/// perspective included.
		/// </summary>
		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 d = position - transform.position;
			float halfHeight = orthographicSize, halfWidth = orthographicSize * PixelWidth / PixelHeight;
			return new Vector3(rect.x * Screen.width + (d.x / halfWidth + 1) * PixelWidth / 2, rect.y * Screen.height + (d.y / halfHeight + 1) * PixelHeight / 2, d.z);
		}

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			float halfHeight = orthographicSize, halfWidth = orthographicSize * PixelWidth / PixelHeight;
			float dx = ((position.x - rect.x * Screen.width) * 2 / PixelWidth - 1) * halfWidth;
			float dy = ((position.y - rect.y * Screen.height) * 2 / PixelHeight - 1) * halfHeight;
			return transform.position + new Vector3(dx, dy, position.z);
		}
	}

	public class AudioSource : Behaviour
	{
		public float volume = 1;
		public bool ignoreListenerPause;

		public bool isPlaying { get; private set; }

		/// <summary>
		/// Only sets the flag, so no sound plays, and isPlaying stays true until Stop. In Unity it
		/// turns false when the clip ends.
		/// </summary>
		public void Play() { isPlaying = true; }

		public void Stop() { isPlaying = false; }
	}

	public static class AudioListener
	{
		public static bool pause;
	}

	public class Texture : Object
	{
		public int width { get; protected set; }

		public int height { get; protected set; }
	}

	public enum TextureFormat { RGB24 }

	public class Texture2D : Texture
	{
		Color[] pixels;

		/// <summary>
		/// The format and mipmap arguments are ignored, whereas Unity creates the texture with
		/// them.
		/// </summary>
		public Texture2D(int width, int height, TextureFormat format, bool mipmap) { Resize(width, height); }

		public bool Resize(int width, int height)
		{
			this.width = width;
			this.height = height;
			pixels = new Color[width * height];
			return true;
		}

		/// <summary>There is no renderer: the screen is blank (black), so that is what is copied.</summary>
		public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps)
		{
			for (int y = 0; y < (int)source.height && destY + y < height; y++)
				for (int x = 0; x < (int)source.width && destX + x < width; x++)
					pixels[(destY + y) * width + destX + x] = new Color(0, 0, 0, 1);
		}

		/// <summary>
		/// Does nothing, since there is no graphics device. Unity uploads the changed pixels to the
		/// GPU.
		/// </summary>
		public void Apply() { }
	}

	public class Sprite : Object
	{
		public Bounds bounds;
	}

	public class SpriteRenderer : Behaviour
	{
		public Sprite sprite;
	}

	public class Collider : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class BoxCollider : Collider { }

	public class YieldInstruction { }

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public sealed class WaitForFixedUpdate : YieldInstruction { }

	public sealed class WaitForEndOfFrame : YieldInstruction { }

	[AttributeUsage(AttributeTargets.Field)]
	public class HeaderAttribute : Attribute
	{
		/// <summary>
		/// The header text is dropped; Unity shows it above the field in the Inspector.
		/// </summary>
		public HeaderAttribute(string header) { }
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class RangeAttribute : Attribute
	{
		public RangeAttribute(float min, float max) { }
	}

	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName) { }
	}

	public class ExecuteInEditMode : Attribute { }

	public class RequireComponent : Attribute
	{
		public RequireComponent(Type type) { }
	}
}
