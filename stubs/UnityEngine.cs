// Stand-in for the Unity engine (UnityEngine, UnityEngine.UI, UnityEngine.SceneManagement): only the
// members the game's scripts call, plus the player loop that the start program drives (PlayerLoop).
// Nothing is drawn or heard; the rules it keeps are those of ../shared/DESIGN.md.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public struct Vector3 {
		public float x, y, z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator - (Vector3 a, Vector3 b) { return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator * (Vector3 a, float f) { return new Vector3 (a.x * f, a.y * f, a.z * f); }
	}

	public struct Color {
		public float r, g, b, a;

		public Color (float r, float g, float b, float a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public class Object {
		internal bool destroyed;

		// As in Unity, a destroyed object compares equal to null.
		public static bool operator == (Object a, Object b) { return Gone (a) ? Gone (b) : (object)a == b; }
		public static bool operator != (Object a, Object b) { return !(a == b); }
		public override bool Equals (object other) { return base.Equals (other); }
		public override int GetHashCode () { return base.GetHashCode (); }
		static bool Gone (Object o) { return (object)o == null || o.destroyed; }

		public static void DontDestroyOnLoad (Object target) {
			GameObject owner = target as GameObject;
			(owner ?? ((Component)target).gameObject).kept = true;
		}
	}

	public class GameObject : Object {
		public string name;
		public readonly Transform transform;
		internal bool kept;
		bool active = true;
		readonly List<Component> components = new List<Component> ();

		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform> ();
			PlayerLoop.objects.Add (this);
		}

		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return active; } }
		public void SetActive (bool value) { active = value; }

		// The active object of that name; a blank placeholder where the scene has none of that name.
		public static GameObject Find (string name) {
			bool named = false;
			foreach (GameObject o in PlayerLoop.objects)
				if (o.name == name) {
					if (o.active)
						return o;
					named = true;
				}
			// Unity's Find returns null for a name no object has.
			return named ? null : new GameObject (name);
		}

		public Component AddComponent (Type type) {
			Component component = (Component)Activator.CreateInstance (type);
			component.gameObject = this;
			// Unity calls Awake of a script added to an active object at once; here only scene
			// loads call Awake.
			components.Add (component);
			return component;
		}

		public T AddComponent<T> () where T : Component { return (T)AddComponent (typeof (T)); }

		// The object's component of that type, added where it has none: it stands for the scene's.
		public Component GetComponent (Type type) {
			// Unity returns null where the object has no component of that type.
			return components.FirstOrDefault (type.IsInstanceOfType) ?? AddComponent (type);
		}

		public T GetComponent<T> () where T : Component { return (T)GetComponent (typeof (T)); }
		public T[] GetComponents<T> () { return components.OfType<T> ().ToArray (); }

		public void SendMessage (string methodName) { Send (methodName, new object[0]); }
		public void SendMessage (string methodName, object value) { Send (methodName, new[] { value }); }

		internal void Send (string methodName, object[] args) {
			foreach (MonoBehaviour script in GetComponents<MonoBehaviour> ())
				PlayerLoop.Call (script, methodName, args);
		}

		internal void Destroy () {
			destroyed = true;
			foreach (Component component in components)
				component.destroyed = true;
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string name { get { return gameObject.name; } }
	}

	// A child follows its parent's position; scale and angle are its own.
	public class Transform : Component {
		Transform parentTransform;
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3 (1, 1, 1);
		public Vector3 localEulerAngles;

		public Transform parent {
			get { return parentTransform; }
			set {
				Vector3 world = position;
				parentTransform = value;
				position = world;
			}
		}

		public Vector3 position {
			// Unity would also apply the parent's rotation and scale to localPosition; here it is
			// a plain sum.
			get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
			set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
		}
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool started;

		public void StartCoroutine (string methodName) { PlayerLoop.Call (this, methodName, new object[0]); }
	}

	public class SpriteRenderer : Component {
		public bool enabled = true;
		public Color color = new Color (1, 1, 1, 1);
	}

	public class Collider : Component {
		public bool enabled = true;
	}

	public class BoxCollider : Collider {
	}

	public class AudioSource : Behaviour {
		public bool isPlaying;

		public void Play () { isPlaying = true; }
		public void Stop () { isPlaying = false; }
	}

	public class ParticleSystem : Component {
		public bool isPlaying;

		public void Play () { isPlaying = true; }
		public void Stop () { isPlaying = false; }
	}

	public class Animator : Behaviour {
	}

	public class WaitForSeconds {
		internal readonly float seconds;

		public WaitForSeconds (float seconds) { this.seconds = seconds; }
	}

	public static class Time {
		/// <summary>
		/// Fixed at one sixtieth of a second, whereas Unity's deltaTime changes from frame to
		/// frame.
		/// </summary>
		public const float deltaTime = 1f / 60;
	}

	public static class Debug {
		public static void Log (object message) { Console.WriteLine ("log: " + message); }
	}

	public static class Application {
		public static void LoadLevel (int index) { PlayerLoop.pending = index; }
		/// <summary>
		/// Only prints the address, where Unity opens it.
		/// </summary>
		public static void OpenURL (string url) { Console.WriteLine ("url: " + url); }
	}

	// The Unity player's loop: the build list, scene loads, frames, coroutines and drops.
	public static class PlayerLoop {
		class Routine {
			public MonoBehaviour owner;
			public IEnumerator body;
			public double resumeAt;
		}

		public static string[] scenes = new string[0];
		public static Action<int> fill = delegate { };
		public static readonly List<GameObject> objects = new List<GameObject> ();
		static readonly List<Routine> routines = new List<Routine> ();
		internal static int pending = -1;
		static double time;

		// A fresh start: nothing is kept, and scene 0 is loaded.
		public static void Boot () {
			foreach (GameObject o in objects)
				o.kept = false;
			time = 0;
			Load (0);
		}

		public static void Frame () {
			time += Time.deltaTime;
			foreach (MonoBehaviour script in Scripts ())
				if (!script.started) {
					script.started = true;
					Call (script, "Start", new object[0]);
				}
			foreach (MonoBehaviour script in Scripts ())
				if (script.started)
					Call (script, "Update", new object[0]);
			foreach (Routine routine in routines.ToArray ())
				if (routine.resumeAt <= time + 1e-6)
					Step (routine);
			if (pending >= 0)
				Load (pending);
		}

		// A drop of a onto b: a moves to b; where both colliders are enabled, each side's scripts are told.
		public static void Drop (GameObject a, GameObject b) {
			a.transform.position = b.transform.position;
			BoxCollider colliderA = a.GetComponent<BoxCollider> (), colliderB = b.GetComponent<BoxCollider> ();
			if (!colliderA.enabled || !colliderB.enabled)
				return;
			a.Send ("OnTriggerEnter", new object[] { colliderB });
			b.Send ("OnTriggerEnter", new object[] { colliderA });
		}

		// Calls the script's method of that name, where it has one; a coroutine is started.
		internal static void Call (MonoBehaviour script, string methodName, object[] args) {
			MethodInfo method = script.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null)
				return;
			IEnumerator body = method.Invoke (script, BindingFlags.DoNotWrapExceptions, null, args, null) as IEnumerator;
			if (body == null)
				return;
			Routine routine = new Routine { owner = script, body = body };
			routines.Add (routine);
			Step (routine);
		}

		static void Step (Routine routine) {
			if (!routine.body.MoveNext ()) {
				routines.Remove (routine);
				return;
			}
			WaitForSeconds wait = routine.body.Current as WaitForSeconds;
			routine.resumeAt = time + (wait == null ? 0 : wait.seconds);
		}

		static List<MonoBehaviour> Scripts () {
			return objects.Where (o => o.activeSelf).SelectMany (o => o.GetComponents<MonoBehaviour> ()).Where (s => s.enabled).ToList ();
		}

		static void Load (int index) {
			pending = -1;
			Console.WriteLine ("scene: " + scenes[index]);
			foreach (GameObject o in objects)
				if (!o.kept)
					o.Destroy ();
			objects.RemoveAll (o => o.destroyed);
			routines.RemoveAll (r => r.owner.destroyed);
			fill (index);
			foreach (GameObject o in objects.Where (o => !o.kept).ToList ())
				foreach (MonoBehaviour script in o.GetComponents<MonoBehaviour> ())
					Call (script, "Awake", new object[0]);
		}
	}
}

namespace UnityEngine.SceneManagement {

	public static class SceneManager {
		public static void LoadScene (string sceneName) { PlayerLoop.pending = Array.IndexOf (PlayerLoop.scenes, sceneName); }
	}
}

namespace UnityEngine.UI {

	public class Image : Behaviour {
		public float fillAmount;
	}

	public class Text : Behaviour {
		public string text = "";
	}
}
