// Stand-in for the Unity engine (UnityEngine): the members the game's scripts call, a frame loop
// that runs Awake, OnEnable, Start, Update, LateUpdate, FixedUpdate, Invoke and coroutines as
// Unity does, and a log on standard output of what a player would see. Engine is the host's side.
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// The host's side of the engine: runs frames, keeps the log, and clears everything between
	/// runs. A trigger is entered with GameObject.SendMessage("OnTriggerEnter", collider).
	/// </summary>
	public static class Engine
	{
		internal static readonly List<GameObject> Objects = new();
		static readonly List<(MonoBehaviour owner, string method, double due)> invokes = new();
		static readonly List<(MonoBehaviour owner, IEnumerator routine, double due)> routines = new();
		static readonly Dictionary<(Type, string, int), MethodInfo> methods = new();
		static double time;
		public static readonly List<string> Lines = new();

		public static void Log(string line)
		{
			Lines.Add(line);
			Console.WriteLine(line);
		}

		/// <summary>Runs frames of <paramref name="step"/> seconds until <paramref name="seconds"/> have passed.</summary>
		public static void Run(float seconds, float step = 0.02f)
		{
			for (int i = (int)Math.Round(seconds / step); i > 0; i--)
				Frame(step);
		}

		/// <summary>One frame: Start where due, FixedUpdate and physics, Update, Invoke and coroutines, LateUpdate.</summary>
		public static void Frame(float seconds)
		{
			Time.deltaTime = seconds * Time.timeScale;
			var all = Objects.ToList();
			foreach (var b in Scripts(all))
				if (!b.started && b.isActiveAndEnabled) { b.started = true; Call(b, "Start"); }
			// FixedUpdate runs once per frame, and only while scaled time passes. Unity instead
			// runs it on its own fixed step, zero or more times a frame.
			if (Time.deltaTime > 0)
			{
				Each(all, "FixedUpdate");
				// Bodies move only by their velocity, with no gravity, drag or collisions. In
				// Unity, gravity pulls a non-kinematic body by default.
				foreach (var body in all.Where(o => o.activeInHierarchy).Select(o => o.GetComponent<Rigidbody>()))
					if (body != null && !body.isKinematic)
						body.transform.position += body.velocity * Time.deltaTime;
			}
			Each(all, "Update");
			time += Time.deltaTime;
			foreach (var i in invokes.Where(i => i.due <= time + 1e-4).OrderBy(i => i.due).ToList())
			{
				invokes.Remove(i);
				Call(i.owner, i.method);
			}
			foreach (var r in routines.ToList())
			{
				if (!r.owner.gameObject.activeInHierarchy) routines.Remove(r);
				else if (r.due <= time + 1e-4) { routines.Remove(r); Step(r.owner, r.routine); }
			}
			Each(all, "LateUpdate");
		}

		/// <summary>Clears objects, prefs, time scale, volume, the loaded scene, ad states and the log.</summary>
		public static void Reset()
		{
			Objects.Clear(); invokes.Clear(); routines.Clear(); Lines.Clear();
			time = 0;
			PlayerPrefs.values.Clear();
			Time.scale = 1;
			AudioListener.level = 1;
			Application.loadedLevelName = null;
			admob.Admob.instance = null;
			Advertisements.Advertisement.ready = false;
			Vungle.loaded.Clear();
			AppLovin.loaded = false;
			Heyzap.HZInterstitialAd.ready = false;
			Heyzap.HZIncentivizedAd.ready = false;
			Heyzap.HZIncentivizedAd.listener = null;
		}

		static IEnumerable<MonoBehaviour> Scripts(List<GameObject> all) => all.SelectMany(o => o.components.OfType<MonoBehaviour>().ToList());

		static void Each(List<GameObject> all, string message)
		{
			foreach (var b in Scripts(all))
				if (b.started && b.isActiveAndEnabled) Call(b, message);
		}

		internal static void Invoke(MonoBehaviour owner, string method, float delay) => invokes.Add((owner, method, time + delay));

		internal static void Step(MonoBehaviour owner, IEnumerator routine)
		{
			try
			{
				// Only a WaitForSeconds sets a delay, so a yielded nested coroutine is not waited
				// for. Unity resumes the caller only when the nested one ends.
				if (routine.MoveNext())
					routines.Add((owner, routine, time + (routine.Current is WaitForSeconds wait ? wait.seconds : 0)));
			}
			catch (Exception e) { Fail(owner, "coroutine", e); }
		}

		/// <summary>Calls a method by name, private too, as Unity does for its messages; a script's exception is logged.</summary>
		internal static void Call(object target, string name, params object[] args)
		{
			var key = (target.GetType(), name, args.Length);
			if (!methods.TryGetValue(key, out var method))
				methods[key] = method = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
					.FirstOrDefault(m => m.Name == name && m.GetParameters().Length <= args.Length);
			if (method == null) return;
			try { method.Invoke(target, method.GetParameters().Length == 0 ? null : args); }
			catch (TargetInvocationException e) { Fail(target, name, e.InnerException); }
		}

		static void Fail(object target, string where, Exception e) =>
			Log($"exception in {target.GetType().Name}.{where}: {e.GetType().Name}: {e.Message}");
	}

	public class Object
	{
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;
		public T GetComponent<T>() where T : class => gameObject.GetComponent<T>();
	}

	public class Behaviour : Component
	{
		bool on = true, known;
		public bool enabled
		{
			get => on;
			set
			{
				if (value != on || !known) Engine.Log($"{gameObject.name}.{GetType().Name} {(value ? "on" : "off")}");
				known = true;
				// Switching off returns here without calling OnDisable, and SetActive(false) never
				// calls it either. Unity calls OnDisable in both cases.
				if (value == on) return;
				on = value;
				if (value && this is MonoBehaviour m && m.awoken && gameObject.activeInHierarchy) Engine.Call(m, "OnEnable");
			}
		}
		public bool isActiveAndEnabled => on && gameObject.activeInHierarchy;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;
		public void Invoke(string methodName, float time) => Engine.Invoke(this, methodName, time);
		public void StartCoroutine(IEnumerator routine) => Engine.Step(this, routine);
		public static void print(object message) => Debug.Log(message);
	}

	public class GameObject : Object
	{
		public string name;
		/// <summary>
		/// Any string can be set as a tag here. Unity throws for a tag that is not defined in the
		/// project.
		/// </summary>
		public string tag = "Untagged";
		internal readonly List<Component> components = new();
		bool active, known;

		public GameObject(string name) : this(name, true) { }

		/// <summary>Host side: an object made inactive, so its fields can be filled before Awake.</summary>
		public GameObject(string name, bool active)
		{
			this.name = name;
			this.active = active;
			transform = new Transform { gameObject = this };
			components.Add(transform);
			Engine.Objects.Add(this);
		}

		public Transform transform { get; }
		public GameObject gameObject => this;
		public bool activeSelf => active;
		public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		public T GetComponent<T>() where T : class => components.OfType<T>().FirstOrDefault();

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		public Component AddComponent(Type componentType)
		{
			var component = (Component)Activator.CreateInstance(componentType);
			component.gameObject = this;
			components.Add(component);
			if (component is MonoBehaviour m && activeInHierarchy) Wake(m);
			return component;
		}

		public void SetActive(bool value)
		{
			if (value != active || !known) Engine.Log($"{name} {(value ? "on" : "off")}");
			known = true;
			if (value == active) return;
			bool was = activeInHierarchy;
			active = value;
			if (!was && activeInHierarchy) WakeAll();
		}

		/// <summary>Calls the named method on every component that has it, private too.</summary>
		public void SendMessage(string methodName, object value)
		{
			// A message that no component has is dropped silently. Unity's default SendMessage
			// logs an error when there is no receiver.
			foreach (var c in components.ToList()) Engine.Call(c, methodName, value);
		}

		void WakeAll()
		{
			foreach (var m in components.OfType<MonoBehaviour>().ToList()) Wake(m);
			foreach (var child in transform.children.ToList())
				if (child.gameObject.active) child.gameObject.WakeAll();
		}

		static void Wake(MonoBehaviour m)
		{
			if (!m.awoken) { m.awoken = true; Engine.Call(m, "Awake"); }
			if (m.enabled) Engine.Call(m, "OnEnable");
		}
	}

	public class Transform : Component
	{
		Transform up;
		internal readonly List<Transform> children = new();
		/// <summary>
		/// Position is kept as a world position and ignores the parent, so moving a parent leaves
		/// its children in place, unlike Unity.
		/// </summary>
		public Vector3 position { get; set; }
		public Quaternion localRotation { get; set; } = Quaternion.identity;

		public Quaternion rotation
		{
			get => up == null ? localRotation : up.rotation * localRotation;
			set => localRotation = up == null ? value : up.rotation.Inverse() * value;
		}

		public Transform parent
		{
			get => up;
			set { up?.children.Remove(this); up = value; value?.children.Add(this); }
		}

		public Transform root => up == null ? this : up.root;

		/// <summary>Turns the forward axis (z) toward the target, keeping y up.</summary>
		public void LookAt(Transform target)
		{
			var forward = target.position - position;
			if (forward.magnitude > 0) rotation = Quaternion.LookRotation(forward);
		}
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 left => new(-1, 0, 0);
		public static Vector3 up => new(0, 1, 0);
		public static Vector3 back => new(0, 0, -1);
		public float magnitude => MathF.Sqrt(x * x + y * y + z * z);
		public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
		public static float Distance(Vector3 a, Vector3 b) => (a - b).magnitude;
		internal static Vector3 Cross(Vector3 a, Vector3 b) => new(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
	}

	public struct Quaternion
	{
		public float x, y, z, w;
		public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
		public static Quaternion identity => new(0, 0, 0, 1);

		/// <summary>Degrees about z, then x, then y, as Unity turns them.</summary>
		public static Quaternion Euler(Vector3 euler) => Axis(euler.y, Vector3.up) * Axis(euler.x, new(1, 0, 0)) * Axis(euler.z, new(0, 0, 1));

		static Quaternion Axis(float degrees, Vector3 axis)
		{
			float half = degrees * MathF.PI / 360, s = MathF.Sin(half);
			return new(axis.x * s, axis.y * s, axis.z * s, MathF.Cos(half));
		}

		public static Quaternion operator *(Quaternion a, Quaternion b) => new(
			a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
			a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
			a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
			a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);

		internal Quaternion Inverse() => new(-x, -y, -z, w);

		/// <summary>The rotation whose z axis points along forward and whose y axis is as near up as it can be.</summary>
		internal static Quaternion LookRotation(Vector3 forward)
		{
			var f = forward * (1 / forward.magnitude);
			var r = Vector3.Cross(Vector3.up, f);
			r = r.magnitude > 1e-4f ? r * (1 / r.magnitude) : new Vector3(1, 0, 0);
			var u = Vector3.Cross(f, r);
			float trace = r.x + u.y + f.z;
			if (trace > 0)
			{
				float s = MathF.Sqrt(trace + 1) * 2;
				return new((u.z - f.y) / s, (f.x - r.z) / s, (r.y - u.x) / s, s / 4);
			}
			if (r.x > u.y && r.x > f.z)
			{
				float s = MathF.Sqrt(1 + r.x - u.y - f.z) * 2;
				return new(s / 4, (u.x + r.y) / s, (f.x + r.z) / s, (u.z - f.y) / s);
			}
			if (u.y > f.z)
			{
				float s = MathF.Sqrt(1 + u.y - r.x - f.z) * 2;
				return new((u.x + r.y) / s, s / 4, (f.y + u.z) / s, (f.x - r.z) / s);
			}
			float t = MathF.Sqrt(1 + f.z - r.x - u.y) * 2;
			return new((f.x + r.z) / t, (f.y + u.z) / t, t / 4, (r.y - u.x) / t);
		}
	}

	public static class Time
	{
		internal static float scale = 1;
		public static float deltaTime { get; internal set; }
		public static float timeScale
		{
			get => scale;
			set { if (value != scale) Engine.Log($"Time.timeScale = {value}"); scale = value; }
		}
	}

	/// <summary>Kept in memory; a missing key reads 0 or "".</summary>
	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, object> values = new();
		public static int GetInt(string key) => values.GetValueOrDefault(key) is int i ? i : 0;
		public static string GetString(string key) => values.GetValueOrDefault(key) as string ?? "";
		public static bool HasKey(string key) => values.ContainsKey(key);
		public static void SetInt(string key, int value) => Set(key, value);
		public static void SetString(string key, string value) => Set(key, value);

		static void Set(string key, object value)
		{
			if (!Equals(values.GetValueOrDefault(key), value)) Engine.Log($"PlayerPrefs {key} = {value}");
			values[key] = value;
		}
	}

	public static class Application
	{
		/// <summary>The scene last asked for by LoadLevel.</summary>
		public static string loadedLevelName { get; internal set; }
		/// <summary>
		/// Only the name is recorded: the current objects stay and keep running. Unity unloads
		/// them.
		/// </summary>
		public static void LoadLevel(string name) { loadedLevelName = name; Engine.Log($"LoadLevel {name}"); }
		public static void OpenURL(string url) => Engine.Log($"OpenURL {url}");
		public static void Quit() => Engine.Log("Quit");
	}

	public static class AudioListener
	{
		internal static float level = 1;
		public static float volume
		{
			get => level;
			set { if (value != level) Engine.Log($"AudioListener.volume = {value}"); level = value; }
		}
	}

	public class Collider : Component
	{
	}

	public enum ForceMode { Force, Acceleration, Impulse, VelocityChange }

	public class Rigidbody : Component
	{
		public bool isKinematic;
		public Vector3 velocity;

		/// <summary>Force and Acceleration scale by the physics step; Impulse and VelocityChange apply in full.</summary>
		public void AddForce(Vector3 force, ForceMode mode)
		{
			// No mass is kept, so Force and Impulse act as for a mass of 1. Unity divides them by
			// the body's mass.
			if (!isKinematic) velocity += mode is ForceMode.Force or ForceMode.Acceleration ? force * Time.deltaTime : force;
		}
	}

	public class Animator : Behaviour
	{
	}

	public static class Random
	{
		static readonly System.Random random = new();
		/// <summary>
		/// The result is always below max. Unity's float Range can return max itself.
		/// </summary>
		public static float Range(float min, float max) => min + (float)random.NextDouble() * (max - min);
	}

	/// <summary>Waits in scaled time, as Invoke does.</summary>
	public class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) => this.seconds = seconds;
	}

	public static class Debug
	{
		public static void Log(object message) => Engine.Log($"Log: {message}");
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName) { }
	}
}

namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		string value;
		public string text
		{
			get => value;
			set { if (value != this.value) Engine.Log($"{gameObject.name} text \"{value}\""); this.value = value; }
		}
	}

	public class Image : Behaviour
	{
	}
}
