// Stand-in for the Unity engine (UnityEngine), which can't be had here: a plain replacement with only
// what the game's scripts call, and EngineHost, the host's part that plays the engine's frames and
// scene loads. OpenURL and PlayOneShot write a line to stdout, standing in for the browser and the speaker.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		public string name;

		/// <summary>
		/// Destroy here acts at once and takes only a GameObject: the object leaves the list on the
		/// call, so a Find later in the same frame already misses it, unlike Unity, which destroys
		/// after the frame's Update loop.
		/// </summary>
		public static void Destroy (GameObject obj) {
			if (obj != null) {
				obj.destroyed = true;
				EngineHost.objects.Remove(obj);
			}
		}

		public static void DontDestroyOnLoad (Object target) {
			Component component = target as Component;
			GameObject obj = component != null ? component.gameObject : (GameObject)target;
			obj.kept = true;
		}
	}

	public class GameObject : Object {
		public Transform transform;
		internal List<Component> components = new List<Component>();
		internal bool destroyed;
		internal bool kept;

		public GameObject (string name) {
			this.name = name;
			transform = new Transform();
			transform.gameObject = this;
			EngineHost.objects.Add(this);
		}

		public static GameObject Find (string name) {
			return EngineHost.objects.Find(o => o.name == name);
		}

		public T GetComponent<T> () where T : Component {
			foreach (Component component in components) {
				if (component is T) {
					return (T)component;
				}
			}
			return null;
		}

		public T AddComponent<T> () where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			if (component is MonoBehaviour) {
				EngineHost.scripts.Add(component as MonoBehaviour);
			}
			return component;
		}

		public void SendMessage (string methodName) {
			bool received = false;
			foreach (Component component in components.ToArray()) {
				if (component is MonoBehaviour && EngineHost.Call((MonoBehaviour)component, methodName)) {
					received = true;
				}
			}
			if (!received) {
				Console.Error.WriteLine("SendMessage " + methodName + " has no receiver!");
			}
		}
	}

	public class Component : Object {
		public GameObject gameObject;

		public Transform transform {
			get { return gameObject.transform; }
		}

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component {
		internal bool awoken;
		internal bool started;

		public void Invoke (string methodName, float time) {
			EngineHost.invokes.Add(new EngineHost.Invocation { script = this, methodName = methodName, due = EngineHost.time + time });
		}
	}

	public class Transform : Component {
		public Transform parent;
		public Vector3 localPosition;

		public Vector3 position {
			// position adds only the parents' positions, with no rotation or scale, unlike Unity,
			// whose Transform composes all three.
			get { return parent == null ? localPosition : parent.position + localPosition; }
			set { localPosition = parent == null ? value : value - parent.position; }
		}
	}

	public struct Vector3 {
		public float x;
		public float y;
		public float z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator + (Vector3 a, Vector3 b) {
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator - (Vector3 a, Vector3 b) {
			return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		}
	}

	public struct Vector4 {
		public float x;
		public float y;
		public float z;
		public float w;

		public Vector4 (float x, float y, float z, float w) {
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static implicit operator Color (Vector4 v) {
			return new Color(v.x, v.y, v.z, v.w);
		}
	}

	public struct Color {
		public float r;
		public float g;
		public float b;
		public float a;

		public Color (float r, float g, float b, float a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public class Sprite : Object {
	}

	public class AudioClip : Object {
	}

	public class Renderer : Component {
		public int sortingOrder;
	}

	public class SpriteRenderer : Renderer {
		public Sprite sprite;
		public Color color = new Color(1f, 1f, 1f, 1f);
	}

	public class Collider : Component {
		public bool enabled = true;
	}

	public class BoxCollider : Collider {
	}

	public class AudioSource : Component {
		public void PlayOneShot (AudioClip clip) {
			Console.WriteLine("sound " + clip.name);
		}
	}

	public class Camera : Component {
		/// <summary>
		/// Camera.main returns the Camera of the first object that has one, with no tag or enabled
		/// check, unlike Unity, which looks for an enabled camera tagged MainCamera.
		/// </summary>
		public static Camera main {
			get {
				foreach (GameObject obj in EngineHost.objects) {
					if (obj.GetComponent<Camera>() != null) {
						return obj.GetComponent<Camera>();
					}
				}
				return null;
			}
		}

		// One screen unit is one world unit, the screen's centre is the camera, and the ray goes towards +z.
		public Ray ScreenPointToRay (Vector3 position) {
			Ray ray = new Ray();
			ray.origin = transform.position + new Vector3(position.x, position.y, 0f);
			return ray;
		}
	}

	public struct Ray {
		public Vector3 origin;
	}

	public struct RaycastHit {
		public Collider collider;
	}

	public static class Physics {
		// The nearest enabled BoxCollider (a 1x1 box around its object) in front of the ray that covers its x, y.
		public static bool Raycast (Ray ray, out RaycastHit hitInfo) {
			hitInfo = new RaycastHit();
			float nearest = float.MaxValue;
			foreach (GameObject obj in EngineHost.objects) {
				BoxCollider box = obj.GetComponent<BoxCollider>();
				Vector3 p = obj.transform.position;
				float distance = p.z - ray.origin.z;
				if (box != null && box.enabled && distance > 0f && distance < nearest && Math.Abs(p.x - ray.origin.x) <= 0.5f && Math.Abs(p.y - ray.origin.y) <= 0.5f) {
					nearest = distance;
					hitInfo.collider = box;
				}
			}
			return hitInfo.collider != null;
		}
	}

	public static class Input {
		public static Vector3 mousePosition {
			get { return EngineHost.mousePosition; }
		}

		public static bool GetMouseButtonDown (int button) {
			return button == 0 && EngineHost.mouseDown;
		}

		public static bool GetMouseButtonUp (int button) {
			return button == 0 && EngineHost.mouseUp;
		}
	}

	public static class Time {
		public static float realtimeSinceStartup {
			// realtimeSinceStartup gives the host's summed frame time, not wall-clock time as in
			// Unity, so it advances only as frames run.
			get { return (float)EngineHost.time; }
		}

		public static float deltaTime {
			get { return EngineHost.deltaTime; }
		}
	}

	public static class PlayerPrefs {
		/// <summary>
		/// PlayerPrefs here keeps only ints, in memory, unlike Unity, which stores them on the
		/// device across runs; Reset clears them as a fresh start.
		/// </summary>
		static Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt (string key) {
			return GetInt(key, 0);
		}

		public static int GetInt (string key, int defaultValue) {
			int value;
			return ints.TryGetValue(key, out value) ? value : defaultValue;
		}

		public static void SetInt (string key, int value) {
			ints[key] = value;
		}

		public static void DeleteAll () {
			ints.Clear();
		}
	}

	public enum RuntimePlatform {
		Android,
		IPhonePlayer,
		WindowsEditor
	}

	public enum SystemLanguage {
		English,
		Japanese
	}

	public static class SystemInfo {
		public static string deviceModel = "";
	}

	public static class Application {
		public static int targetFrameRate;
		public static RuntimePlatform platform = RuntimePlatform.Android;
		public static SystemLanguage systemLanguage = SystemLanguage.English;

		public static void OpenURL (string url) {
			Console.WriteLine("open " + url);
		}

		public static void LoadLevel (string name) {
			EngineHost.sceneToLoad = name;
		}
	}

	// The host's part: the player loop that runs the scripts, and the builders that make each scene's objects.
	public static class EngineHost {
		public static Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		public static string scene;

		internal class Invocation {
			public MonoBehaviour script;
			public string methodName;
			public double due;
		}

		internal static List<GameObject> objects = new List<GameObject>();
		internal static List<MonoBehaviour> scripts = new List<MonoBehaviour>();
		internal static List<Invocation> invokes = new List<Invocation>();
		internal static string sceneToLoad;
		internal static Vector3 mousePosition;
		internal static bool mouseDown;
		internal static bool mouseUp;
		internal static double time;
		internal static float deltaTime;

		public static void Press (Vector3 screenPosition) {
			mousePosition = screenPosition;
			mouseDown = true;
		}

		public static void Release () {
			mouseUp = true;
		}

		// One frame: time goes on, new scripts wake and start, every live script updates in the order
		// they were added, the Invokes that are due run, then a scene load asked for in the frame is done.
		public static void Frame (float seconds) {
			time += seconds;
			deltaTime = seconds;
			foreach (MonoBehaviour script in Live(s => !s.awoken)) {
				script.awoken = true;
				Call(script, "Awake");
			}
			foreach (MonoBehaviour script in Live(s => !s.started)) {
				script.started = true;
				Call(script, "Start");
			}
			foreach (MonoBehaviour script in Live(s => s.started)) {
				Call(script, "Update");
			}
			Invocation next;
			while ((next = invokes.Find(i => i.due <= time)) != null) {
				foreach (Invocation i in invokes) {
					if (i.due < next.due) {
						next = i;
					}
				}
				invokes.Remove(next);
				if (!next.script.gameObject.destroyed) {
					Call(next.script, next.methodName);
				}
			}
			mouseDown = false;
			mouseUp = false;
			if (sceneToLoad != null) {
				string name = sceneToLoad;
				sceneToLoad = null;
				foreach (GameObject obj in objects.ToArray()) {
					if (!obj.kept) {
						Object.Destroy(obj);
					}
				}
				Console.WriteLine("scene " + name);
				scene = name;
				scenes[name]();
			}
		}

		// Starts anew, as a new run of the player: no objects, no pending Invokes, no saved prefs.
		public static void Reset () {
			foreach (GameObject obj in objects.ToArray()) {
				Object.Destroy(obj);
			}
			scripts.Clear();
			invokes.Clear();
			sceneToLoad = null;
			scene = null;
			PlayerPrefs.DeleteAll();
		}

		static List<MonoBehaviour> Live (Predicate<MonoBehaviour> match) {
			scripts.RemoveAll(s => s.gameObject.destroyed);
			return scripts.FindAll(match);
		}

		// Calls a script's method with no arguments, whatever its access; false when it has none.
		internal static bool Call (MonoBehaviour script, string methodName) {
			if (script.gameObject.destroyed) {
				return false;
			}
			MethodInfo method = script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (method == null) {
				return false;
			}
			method.Invoke(script, BindingFlags.DoNotWrapExceptions, null, null, null);
			return true;
		}
	}
}
