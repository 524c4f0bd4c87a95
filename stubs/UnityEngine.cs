// Stand-in for the Unity engine (4.x API): only what the game's scripts call, and Host, the host program's side.
// There is no rendering and no physics: the host runs the frames, moves bodies and reports contacts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public struct Vector2 {
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public static Vector2 zero => new Vector2(0, 0);
		public static Vector2 up => new Vector2(0, 1);
		public static Vector2 right => new Vector2(1, 0);
		public static Vector2 operator *(Vector2 v, float f) => new Vector2(v.x * f, v.y * f);
		public override string ToString() => $"({x}, {y})";
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public override string ToString() => $"({x}, {y}, {z})";
	}

	public struct Quaternion { public static Quaternion identity => new Quaternion(); }

	public enum KeyCode { LeftArrow, RightArrow, UpArrow, DownArrow }

	public class Object {
		public string name;
		/// <summary>
		/// A component passed here stays in place, while Unity removes it; a GameObject is queued
		/// and goes at the end of the frame in which its delay runs out.
		/// </summary>
		public static void Destroy(Object obj, float t = 0) { if (obj is GameObject g) Host.Destroy(g, t); }
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
			// The copy keeps the original's name and is made active even when the original is not;
			// Unity appends (Clone) to the name and keeps the original's active state.
			GameObject copy = ((GameObject)original).Copy();
			copy.transform.position = position;
			copy.SetActive(true);
			return copy;
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
		public Rigidbody2D rigidbody2D => gameObject.rigidbody2D;
		public Collider2D collider2D => gameObject.collider2D;
		public AudioSource audio => gameObject.audio;
		public Animation animation => gameObject.animation;
		public Renderer renderer => gameObject.renderer;
		public ParticleSystem particleSystem => gameObject.particleSystem;
		internal Component Clone() => (Component)MemberwiseClone();
	}

	public class GameObject : Object {
		public string tag = "Untagged";
		public bool activeSelf = true;
		public Transform transform;
		internal List<Component> components = new List<Component>();
		internal bool destroyed;
		public GameObject(string name) { this.name = name; transform = AddComponent<Transform>(); Host.Objects.Add(this); }
		public GameObject gameObject => this;
		public bool activeInHierarchy => activeSelf && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
		public void SetActive(bool value) { activeSelf = value; }
		public T AddComponent<T>() where T : Component, new() { T c = new T { gameObject = this, name = name }; components.Add(c); return c; }
		public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();
		public T[] GetComponents<T>() where T : Component => components.OfType<T>().ToArray();
		public Rigidbody2D rigidbody2D => GetComponent<Rigidbody2D>();
		public Collider2D collider2D => GetComponent<Collider2D>();
		public AudioSource audio => GetComponent<AudioSource>();
		public Animation animation => GetComponent<Animation>();
		public Renderer renderer => GetComponent<Renderer>();
		public ParticleSystem particleSystem => GetComponent<ParticleSystem>();
		public static GameObject Find(string name) => Host.Objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
		public void SendMessage(string methodName, object value = null) {
			foreach (MonoBehaviour b in components.OfType<MonoBehaviour>().ToList()) b.Call(methodName, value);
		}
		internal GameObject Copy() {
			GameObject g = new GameObject(name) { tag = tag, activeSelf = activeSelf };
			g.components.Clear();
			foreach (Component c in components) {
				Component k = c.Clone();
				k.gameObject = g;
				g.components.Add(k);
				if (k is MonoBehaviour m) m.awoken = m.started = false;
			}
			g.transform = g.GetComponent<Transform>();
			g.transform.children = new List<Transform>();
			g.transform.parent = null;
			foreach (Transform t in transform.children) t.gameObject.Copy().transform.parent = g.transform;
			return g;
		}
	}

	public class Transform : Component {
		/// <summary>
		/// A plain world position: children stay put when their parent moves, unlike Unity, where
		/// they move with it.
		/// </summary>
		public Vector3 position;
		public Vector3 localScale = new Vector3(1, 1, 1);
		internal List<Transform> children = new List<Transform>();
		Transform roditelj;
		public Transform parent {
			get => roditelj;
			set { roditelj?.children.Remove(this); roditelj = value; roditelj?.children.Add(this); }
		}
	}

	public class Behaviour : Component { public bool enabled = true; }

	public class MonoBehaviour : Behaviour {
		internal bool awoken, started;
		public void StartCoroutine(IEnumerator routine) { Host.Run(this, routine); }
		public void StartCoroutine(string methodName) => StartCoroutine((IEnumerator)Method(methodName).Invoke(this, null));
		MethodInfo Method(string n) => GetType().GetMethod(n, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		internal void Call(string n, object value = null) {
			MethodInfo m = Method(n);
			try { m?.Invoke(this, m.GetParameters().Length == 0 ? null : new[] { value }); }
			catch (TargetInvocationException e) { Console.Error.WriteLine(e.InnerException); }
		}
	}

	public class WaitForSeconds {
		public float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class Camera : Behaviour {
		public static Camera main => Host.Objects.Where(o => o.tag == "MainCamera" && o.activeInHierarchy).Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null);
		/// <summary>
		/// Adds the camera's position and nothing else, so a screen point is an offset from the
		/// camera; Unity maps pixel coordinates through the camera's projection.
		/// </summary>
		public Vector3 ScreenToWorldPoint(Vector3 p) => new Vector3(p.x + transform.position.x, p.y + transform.position.y, p.z + transform.position.z);
	}

	public class Collider2D : Behaviour {
		public bool isTrigger;
		public virtual bool OverlapPoint(Vector3 point) => false;
	}

	public class BoxCollider2D : Collider2D {
		public Vector2 size = new Vector2(1, 1);
		/// <summary>
		/// Ignores the object's scale and any offset, both of which Unity applies to the box.
		/// </summary>
		public override bool OverlapPoint(Vector3 point) =>
			Math.Abs(point.x - transform.position.x) <= size.x / 2 && Math.Abs(point.y - transform.position.y) <= size.y / 2;
	}

	public class Collision2D { public GameObject gameObject; }

	public class Rigidbody2D : Component {
		public Vector2 velocity;
		/// <summary>
		/// The force goes straight into the velocity with no mass or time step, while Unity applies
		/// it through the body's mass over the physics step.
		/// </summary>
		public void AddForce(Vector2 force) { velocity = new Vector2(velocity.x + force.x, velocity.y + force.y); }
	}

	public class Animator : Behaviour {
		public string state, trigger;
		public void Play(string stateName) { state = stateName; }
		public void StopPlayback() { }
		public void SetTrigger(string name) { trigger = name; }
	}

	public class AnimationClip : Object { public float length; }

	public class Animation : Behaviour { public AnimationClip clip; }

	public class AudioClip : Object { }

	public class AudioSource : Behaviour {
		public List<AudioClip> played = new List<AudioClip>();
		public void PlayOneShot(AudioClip clip) { played.Add(clip); }
	}

	public class TextMesh : Component { public string text; }

	public class Renderer : Component {
		public string sortingLayerName;
		public int sortingOrder;
	}

	public class ParticleSystem : Component { }

	public static class Input {
		internal static HashSet<KeyCode> down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();
		internal static bool mouseDown, mouseUp;
		public static Vector3 mousePosition;
		public static bool multiTouchEnabled;
		public static bool GetKeyDown(KeyCode key) => down.Contains(key);
		public static bool GetKeyUp(KeyCode key) => up.Contains(key);
		public static bool GetMouseButtonDown(int button) => button == 0 && mouseDown;
		public static bool GetMouseButtonUp(int button) => button == 0 && mouseUp;
	}

	public static class PlayerPrefs {
		internal static Dictionary<string, int> keys = new Dictionary<string, int>();
		internal static string file;
		public static int GetInt(string key) => keys.TryGetValue(key, out int v) ? v : 0;
		public static void SetInt(string key, int value) { keys[key] = value; }
		public static bool HasKey(string key) => keys.ContainsKey(key);
		public static void Save() { if (file != null) File.WriteAllLines(file, keys.Select(k => k.Key + " " + k.Value)); }
	}

	public static class Application {
		internal static string next;
		public static string loadedLevelName;
		public static void LoadLevel(string name) { next = name; }
		public static void Quit() { Host.quit = true; }
	}

	public static class Time { public static float timeScale = 1; }

	public static class Random {
		static System.Random r = new System.Random();
		public static int Range(int min, int max) => r.Next(min, max);
	}

	public static class Host {
		public static List<GameObject> Objects = new List<GameObject>();
		public static bool quit;
		static double now;
		static Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		static List<(MonoBehaviour b, IEnumerator e, double at)> routines = new List<(MonoBehaviour, IEnumerator, double)>();
		static List<(GameObject g, double at)> doomed = new List<(GameObject, double)>();

		public static void Register(string scene, Action build) { scenes[scene] = build; }

		public static void Begin(string prefsFile) {
			PlayerPrefs.keys.Clear();
			PlayerPrefs.file = prefsFile;
			if (prefsFile != null && File.Exists(prefsFile))
				foreach (string[] l in File.ReadAllLines(prefsFile).Select(l => l.Split(' '))) PlayerPrefs.keys[l[0]] = int.Parse(l[1]);
			Time.timeScale = 1;
			quit = false;
			AdMob.banner = null;
			AdMob.interstitialReady = false;
			AdMob.interstitialsShown = 0;
		}

		public static void Load(string scene) {
			foreach (GameObject g in Objects) g.destroyed = true;
			Objects.Clear(); routines.Clear(); doomed.Clear();
			Application.loadedLevelName = scene;
			Console.WriteLine("scene " + scene);
			if (scenes.TryGetValue(scene, out Action build)) build();
			else Console.WriteLine("no scene " + scene);
		}

		public static void Frame() {
			List<MonoBehaviour> live = Objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();
			foreach (MonoBehaviour b in live.Where(b => !b.awoken)) { b.awoken = true; b.Call("Awake"); }
			foreach (MonoBehaviour b in live.Where(b => !b.started)) { b.started = true; b.Call("Start"); }
			if (Time.timeScale > 0) Each(live, "FixedUpdate");
			Each(live, "Update");
			foreach (var r in routines.Where(r => r.at <= now + 1e-6).ToList()) {
				routines.Remove(r);
				if (!r.b.gameObject.destroyed) Run(r.b, r.e);
			}
			Each(live, "LateUpdate");
			now += 0.02 * Time.timeScale;
			foreach (var d in doomed.Where(d => d.at <= now + 1e-6).ToList()) { doomed.Remove(d); Remove(d.g); }
			Input.down.Clear(); Input.up.Clear();
			Input.mouseDown = Input.mouseUp = false;
			if (Application.next != null) { string n = Application.next; Application.next = null; Load(n); }
		}

		static void Each(List<MonoBehaviour> live, string message) {
			// The enabled flag is never checked, here or for Start, so disabled behaviours still
			// run; Unity calls no Start, FixedUpdate, Update or LateUpdate on a disabled
			// behaviour.
			foreach (MonoBehaviour b in live) if (b.gameObject.activeInHierarchy) b.Call(message);
		}

		internal static void Run(MonoBehaviour b, IEnumerator e) {
			try { if (!e.MoveNext()) return; }
			catch (Exception x) { Console.Error.WriteLine(x); return; }
			routines.Add((b, e, now + ((e.Current as WaitForSeconds)?.seconds ?? 0)));
		}

		internal static void Destroy(GameObject g, float t) { doomed.Add((g, now + t)); }

		static void Remove(GameObject g) {
			g.destroyed = true;
			Objects.Remove(g);
			g.transform.parent = null;
			foreach (Transform c in g.transform.children.ToList()) Remove(c.gameObject);
		}

		public static void Contact(GameObject a, GameObject b) {
			Collider2D ca = Hit(a), cb = Hit(b);
			if (ca.isTrigger || cb.isTrigger) { a.SendMessage("OnTriggerEnter2D", cb); b.SendMessage("OnTriggerEnter2D", ca); }
			else { a.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = b }); b.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = a }); }
		}

		static Collider2D Hit(GameObject g) => g.GetComponents<Collider2D>().OrderBy(c => !c.isTrigger).First();

		public static void Key(KeyCode key, bool down) { (down ? Input.down : Input.up).Add(key); }

		public static void Mouse(Vector3 screenPoint, bool down) {
			Input.mousePosition = screenPoint;
			if (down) Input.mouseDown = true; else Input.mouseUp = true;
		}
	}
}
