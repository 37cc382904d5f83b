// Stand-in for the Unity engine (namespace UnityEngine), which can't be had here. It holds the
// members that the game's scripts call, and EngineHost, the part a host uses to build scenes and run
// frames. Nothing is drawn: art and sound are blank placeholders that carry a name.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
	public class Object
	{
		// Keeps a root object across scene loads; on a child it does nothing, as in Unity.
		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? ((Component)target).gameObject;
			go.keep = true;
		}
	}

	public class GameObject : Object
	{
		public string name;
		internal bool keep;
		bool active = true;
		internal readonly List<Component> components = new List<Component>();
		public Transform transform { get; private set; }

		// RectTransform among the types makes a UI object, whose transform is a RectTransform.
		public GameObject(string name, params Type[] components)
		{
			this.name = name;
			transform = Array.IndexOf(components, typeof(RectTransform)) >= 0 ? new RectTransform() : new Transform();
			Attach(transform);
			foreach (Type type in components.Where(t => t != typeof(RectTransform)))
			{
				AddComponent(type);
			}
			EngineHost.objects.Add(this);
		}

		public bool activeSelf { get { return active; } }
		public bool activeInHierarchy { get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

		// Switching on an object whose components never woke runs their Awake in this call.
		public void SetActive(bool value)
		{
			active = value;
			if (value && activeInHierarchy && !EngineHost.building)
			{
				EngineHost.Wake(this);
			}
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type type)
		{
			return Attach((Component)Activator.CreateInstance(type));
		}

		Component Attach(Component component)
		{
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : class { return components.OfType<T>().FirstOrDefault(); }

		public T GetComponentInChildren<T>() where T : class
		{
			// This search also walks inactive children and can return components on inactive
			// objects, while Unity's default GetComponentInChildren returns only components on
			// active objects.
			return GetComponent<T>() ?? transform.children.Select(c => c.gameObject.GetComponentInChildren<T>()).FirstOrDefault(c => c != null);
		}

		// Finds active objects only.
		public static GameObject Find(string name)
		{
			return EngineHost.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
		}

		// Calls the named method, private ones too, on every script of this object (the host sends OnMouseDown).
		public void SendMessage(string methodName)
		{
			// A method that no script has is skipped silently here, whereas Unity's SendMessage by
			// default logs an error when no script receives the message.
			foreach (MonoBehaviour script in components.OfType<MonoBehaviour>().ToArray())
			{
				script.Call(methodName);
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public T GetComponent<T>() where T : class { return gameObject.GetComponent<T>(); }
		public T GetComponentInChildren<T>() where T : class { return gameObject.GetComponentInChildren<T>(); }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awake, started;

		public void Invoke(string methodName, float time)
		{
			EngineHost.invokes.Add(Tuple.Create(this, methodName, Time.time + time));
		}

		internal void Call(string methodName)
		{
			MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			try
			{
				method?.Invoke(this, null);
			}
			catch (TargetInvocationException e)
			{
				// An exception thrown by a script goes on to whoever called the host, whereas
				// Unity logs such an exception and carries on with the frame.
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
		}
	}

	// World position is the parent's position plus localPosition; parents' rotation and scale are left out.
	public class Transform : Component
	{
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Vector3 localEulerAngles;

		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
			}
		}

		public Transform root { get { return parentTransform == null ? this : parentTransform.root; } }

		public Vector3 position
		{
			get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
			set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
		}

		public Vector3 eulerAngles { get { return localEulerAngles; } set { localEulerAngles = value; } }
		public Quaternion localRotation { get { return new Quaternion(localEulerAngles); } set { localEulerAngles = value.eulerAngles; } }

		/// <summary>
		/// Adds the angles to each Euler component. Unity composes the rotations instead, which
		/// agrees with this only in simple cases such as a turn about z alone.
		/// </summary>
		public void Rotate(Vector3 eulers) { localEulerAngles += eulers; }
	}

	public class RectTransform : Transform { }

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
		public static Vector3 back { get { return new Vector3(0, 0, -1); } }
		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
	}

	// Keeps the Euler angles it was made from.
	public struct Quaternion
	{
		public Vector3 eulerAngles;
		public Quaternion(Vector3 eulerAngles) { this.eulerAngles = eulerAngles; }
		public static Quaternion Euler(float x, float y, float z) { return new Quaternion(new Vector3(x, y, z)); }
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b, float a = 1) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public static Color white { get { return new Color(1, 1, 1); } }
		public static Color gray { get { return new Color(0.5f, 0.5f, 0.5f); } }
	}

	public static class Mathf
	{
		public static float Lerp(float a, float b, float t) { return a + (b - a) * Math.Clamp(t, 0, 1); }
	}

	public static class Time
	{
		/// <summary>
		/// A fixed frame length of one thirtieth of a second, whereas Unity measures each frame's
		/// real duration.
		/// </summary>
		public static float deltaTime = 1f / 30;
		public static float time;
	}

	public enum KeyCode { Escape }

	// The host sets the input of each frame; keys go by Unity's names ("escape", "a", "s").
	public static class Input
	{
		static readonly HashSet<string> held = new HashSet<string>(), down = new HashSet<string>(), up = new HashSet<string>();
		static bool mouseHeld, mouseDown, mouseUp;
		public static Vector3 mousePosition;

		public static void PressKey(string name) { down.Add(name); held.Add(name); }
		public static void ReleaseKey(string name) { held.Remove(name); up.Add(name); }
		/// <summary>
		/// Only the x of mousePosition is set; y and z keep whatever they held.
		/// </summary>
		public static void PressMouse(float x) { mousePosition.x = x; mouseDown = mouseHeld = true; }
		public static void ReleaseMouse(float x) { mousePosition.x = x; mouseHeld = false; mouseUp = true; }

		public static bool GetKey(string name) { return held.Contains(name); }
		public static bool GetKeyDown(string name) { return down.Contains(name); }
		public static bool GetKeyUp(KeyCode key) { return up.Contains(key.ToString().ToLowerInvariant()); }
		/// <summary>
		/// Only the left button, 0, is simulated, so any other button number reads false.
		/// </summary>
		public static bool GetMouseButtonDown(int button) { return button == 0 && mouseDown; }
		public static bool GetMouseButton(int button) { return button == 0 && mouseHeld; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && mouseUp; }

		internal static void EndFrame() { down.Clear(); up.Clear(); mouseDown = mouseUp = false; }
	}

	// Kept in the file that the host names, in memory when it names none; a missing key reads as 0 or "".
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();
		static string file;

		public static void UseFile(string path)
		{
			values.Clear();
			file = path;
			if (path != null && File.Exists(path))
			{
				foreach (string[] line in File.ReadAllLines(path).Select(l => l.Split('\t')))
				{
					values[line[0]] = line[1] == "i" ? int.Parse(line[2]) : (object)line[2];
				}
			}
		}

		public static bool HasKey(string key) { return values.ContainsKey(key); }
		public static int GetInt(string key) { return values.TryGetValue(key, out object v) && v is int i ? i : 0; }
		public static string GetString(string key) { return values.TryGetValue(key, out object v) && v is string s ? s : string.Empty; }
		/// <summary>
		/// Every set writes the whole file at once, whereas Unity keeps changes until Save is
		/// called or the application quits.
		/// </summary>
		public static void SetInt(string key, int value) { values[key] = value; Save(); }
		public static void SetString(string key, string value) { values[key] = value; Save(); }

		public static void Save()
		{
			if (file != null)
			{
				File.WriteAllLines(file, values.Select(v => v.Key + "\t" + (v.Value is int ? "i" : "s") + "\t" + v.Value));
			}
		}
	}

	public static class Application
	{
		// Takes effect at the end of the frame.
		public static void LoadLevel(string name) { EngineHost.pendingScene = name; }
		/// <summary>
		/// Only raises a flag that the host reads; no running code stops.
		/// </summary>
		public static void Quit() { EngineHost.quit = true; }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
		public static void LogError(object message) { Console.Error.WriteLine(message); }
	}

	public class Texture : Object
	{
		public string name;
		public Texture(string name) { this.name = name; }
	}

	public class Sprite : Object
	{
		public string name;
		public Sprite(string name) { this.name = name; }
	}

	public class AudioClip : Object
	{
		public string name;
		public AudioClip(string name) { this.name = name; }
	}

	public class Material
	{
		public Color color = Color.white;
		public Texture mainTexture;
	}

	public class MeshRenderer : Component
	{
		public Material material = new Material();
	}

	public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }

	public class TextMesh : Component
	{
		public string text = string.Empty;
		public Color color = Color.white;
		public TextAnchor anchor;
	}

	public class Animator : Component
	{
		readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
		public void SetBool(string name, bool value) { bools[name] = value; }
		public bool GetBool(string name) { return bools.TryGetValue(name, out bool value) && value; }
	}

	// Keeps what it was asked to play: the clip it plays, and the one-shot clips, which the host reads and clears.
	public class AudioSource : Component
	{
		public float volume = 1;
		public AudioClip clip;
		public bool isPlaying;
		public readonly List<AudioClip> oneShots = new List<AudioClip>();

		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
		/// <summary>
		/// volumeScale is ignored, and the clip is only recorded.
		/// </summary>
		public void PlayOneShot(AudioClip clip, float volumeScale = 1) { oneShots.Add(clip); }
	}

	// The host's side: scene builders, scene loads and the frame loop.
	public static class EngineHost
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Tuple<MonoBehaviour, string, float>> invokes = new List<Tuple<MonoBehaviour, string, float>>();
		static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
		internal static bool building, quit;
		internal static string pendingScene;

		public static string sceneName { get; private set; }
		public static bool quitRequested { get { return quit; } }

		public static void RegisterScene(string name, Action builder) { builders[name] = builder; }

		// A new start: no objects, no pending calls, time and input at rest.
		public static void Reset()
		{
			objects.Clear();
			invokes.Clear();
			pendingScene = null;
			quit = false;
			Time.time = 0;
			Input.EndFrame();
		}

		// Drops every root object not kept, builds the scene, then wakes the active objects.
		public static void LoadScene(string name)
		{
			objects.RemoveAll(o => !o.transform.root.gameObject.keep);
			invokes.RemoveAll(i => !i.Item1.transform.root.gameObject.keep);
			building = true;
			builders[name]();
			building = false;
			sceneName = name;
			foreach (GameObject root in objects.Where(o => o.transform.parent == null && o.activeSelf).ToArray())
			{
				Wake(root);
			}
		}

		internal static void Wake(GameObject go)
		{
			foreach (MonoBehaviour script in go.components.OfType<MonoBehaviour>().Where(s => !s.awake).ToArray())
			{
				script.awake = true;
				script.Call("Awake");
			}
			foreach (Transform child in go.transform.children.Where(c => c.gameObject.activeSelf).ToArray())
			{
				Wake(child.gameObject);
			}
		}

		// One frame: Start where due, Update on enabled scripts of active objects, due Invokes, then a pending scene load.
		public static void Frame()
		{
			Time.time += Time.deltaTime;
			MonoBehaviour[] scripts = objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<MonoBehaviour>()).Where(s => s.enabled).ToArray();
			foreach (MonoBehaviour script in scripts.Where(s => !s.started))
			{
				script.started = true;
				script.Call("Start");
			}
			foreach (MonoBehaviour script in scripts)
			{
				if (script.enabled && script.gameObject.activeInHierarchy)
				{
					script.Call("Update");
				}
			}
			foreach (Tuple<MonoBehaviour, string, float> call in invokes.Where(i => i.Item3 <= Time.time + 0.0001f).ToArray())
			{
				invokes.Remove(call);
				call.Item1.Call(call.Item2);
			}
			Input.EndFrame();
			if (pendingScene != null)
			{
				string scene = pendingScene;
				pendingScene = null;
				LoadScene(scene);
			}
		}
	}
}

namespace UnityEngine.UI
{
	public class Graphic : Component
	{
		public Color color = Color.white;
	}

	public class Text : Graphic
	{
		public string text = string.Empty;
	}

	public class Image : Graphic
	{
		public Sprite sprite;
	}

	public class Button : Component
	{
		public bool interactable = true;
	}
}
