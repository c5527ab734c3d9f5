// Stand-in for the Unity engine's objects, components and message loop, written from what src/
// calls; it is not Unity's code. The engine calls a behaviour's methods by name, as Unity does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;
		public virtual string name { get; set; }

		public static implicit operator bool(Object o) => o is not null && !o.destroyed;

		public static void Destroy(Object obj, float t = 0) => Engine.destroys.Add((obj, Engine.time + t));

		/// <summary>
		/// Only a GameObject can be copied here, and only its own components, by a shallow field
		/// copy; Unity's Instantiate also clones the children and accepts components.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			var from = (GameObject)original;
			var copy = new GameObject(from.name + "(Clone)") { tag = from.tag, active = from.active };
			copy.components.Clear();
			foreach (var c in from.components)
			{
				var k = (Component)c.MemberwiseClone();
				k.gameObject = copy;
				if (k is MonoBehaviour m) m.awoke = m.started = false;
				copy.components.Add(k);
			}
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return copy;
		}

		public static void DontDestroyOnLoad(Object target) => ((target as Component)?.gameObject ?? (GameObject)target).kept = true;
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new();
		internal bool kept;
		public string tag = "Untagged";
		public bool active = true;

		public GameObject(string name)
		{
			this.name = name;
			AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public bool activeInHierarchy => active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
		public Transform transform => GetComponent<Transform>();
		public Animation animation => GetComponent<Animation>();
		public AudioSource audio => GetComponent<AudioSource>();
		public GUITexture guiTexture => GetComponent<GUITexture>();
		public Renderer renderer => GetComponent<Renderer>();
		public Rigidbody rigidbody => GetComponent<Rigidbody>();
		public ParticleEmitter particleEmitter => GetComponent<ParticleEmitter>();

		public void SetActive(bool value) => active = value;

		/// <summary>
		/// Only an exact name matches here; Unity's Find also reads a "/"-separated path through
		/// the hierarchy.
		/// </summary>
		public static GameObject Find(string name) => Engine.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);

		public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);
		public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));
		public T[] GetComponentsInChildren<T>() => Engine.objects.Where(o => o.activeInHierarchy && o.transform.IsChildOf(transform)).SelectMany(o => o.components.OfType<T>()).ToArray();
		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
		public Component AddComponent(string className) => AddComponent(AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(className)).First(t => t != null));

		public Component AddComponent(Type type)
		{
			foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (GetComponent(r.type) == null) AddComponent(r.type);
			var c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public void SendMessage(string methodName, object value = null)
		{
			// A method name that no component answers is ignored here, while Unity's SendMessage
			// by default logs an error when nothing receives it.
			foreach (var b in components.OfType<MonoBehaviour>().ToArray()) Engine.Call(b, methodName, value);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public override string name { get => gameObject.name; set => gameObject.name = value; }
		public string tag => gameObject.tag;
		public Transform transform => gameObject.transform;
		public Animation animation => gameObject.animation;
		public AudioSource audio => gameObject.audio;
		public GUITexture guiTexture => gameObject.guiTexture;
		public Renderer renderer => gameObject.renderer;
		public Rigidbody rigidbody => gameObject.rigidbody;
		public ParticleEmitter particleEmitter => gameObject.particleEmitter;
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoke, started;

		public static void print(object message) => Engine.Say(message?.ToString());
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Transform parent;
		public Vector3 eulerAngles => rotation.eulerAngles;

		public void Translate(Vector3 translation) => position += rotation * translation;
		public void Rotate(float xAngle, float yAngle, float zAngle) => rotation *= Quaternion.Euler(xAngle, yAngle, zAngle);
		public void Rotate(Vector3 eulers) => Rotate(eulers.x, eulers.y, eulers.z);
		internal bool IsChildOf(Transform t) => this == t || parent != null && parent.IsChildOf(t);
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) => this.seconds = seconds;
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		public readonly Type type;
		public RequireComponent(Type type) => this.type = type;
	}

	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName) { }
	}

	/// <summary>The scene and the frame loop: start-up, the per-frame messages, coroutines, destroys and level loads.</summary>
	internal static class Engine
	{
		internal class Routine { public MonoBehaviour owner; public IEnumerator body; public double until; }

		internal static readonly List<GameObject> objects = new();
		internal static readonly List<(Object obj, double due)> destroys = new();
		internal static readonly List<Routine> routines = new();
		internal static readonly List<(Collider trigger, Collider other)> triggers = new();
		internal static readonly Dictionary<string, Action> levels = new();
		internal static string level;
		internal static int frame;
		internal static double time => frame * Time.deltaTime;
		const double Epsilon = 1e-6;

		internal static void Say(string line)
		{
			Host.Said.Add(line);
			Console.WriteLine(line);
		}

		internal static GameObject[] Live() => objects.Where(o => o.activeInHierarchy).ToArray();

		static MonoBehaviour[] Behaviours(bool enabledOnly) =>
			Live().SelectMany(o => o.components.OfType<MonoBehaviour>()).Where(b => !enabledOnly || b.enabled).ToArray();

		internal static void Call(MonoBehaviour b, string message, object arg = null)
		{
			if (!b || !b.gameObject) return;
			var m = b.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m == null) return;
			try
			{
				if (m.Invoke(b, m.GetParameters().Length == 0 ? null : new[] { arg }) is IEnumerator routine) Resume(new Routine { owner = b, body = routine });
			}
			catch (TargetInvocationException e)
			{
				Say($"{e.InnerException.GetType().Name} in {b.GetType().Name}.{message}: {e.InnerException.Message}");
			}
		}

		internal static void Resume(Routine r)
		{
			try
			{
				if (!r.body.MoveNext()) { routines.Remove(r); return; }
			}
			catch (Exception e)
			{
				routines.Remove(r);
				Say($"{e.GetType().Name} in a coroutine of {r.owner.GetType().Name}: {e.Message}");
				return;
			}
			r.until = r.body.Current is WaitForSeconds w ? time + w.seconds : time + Time.deltaTime / 2;
			if (!routines.Contains(r)) routines.Add(r);
		}

		internal static void Frame(Action input = null)
		{
			frame++;
			foreach (var b in Behaviours(false).Where(b => !b.awoke))
			{
				b.awoke = true;
				Call(b, "Awake");
				Call(b, "Main");
			}
			foreach (var b in Behaviours(true).Where(b => b.awoke && !b.started))
			{
				b.started = true;
				Call(b, "Start");
			}
			// FixedUpdate runs exactly once a frame here; Unity runs it zero or more times a frame
			// on its own fixed timestep.
			Each("FixedUpdate");
			input?.Invoke();
			foreach (var (trigger, other) in triggers.ToArray())
				if (trigger && trigger.gameObject.activeInHierarchy) trigger.gameObject.SendMessage("OnTriggerStay", other);
			Each("Update");
			foreach (var r in routines.ToArray())
				if (!r.owner || !r.owner.gameObject) routines.Remove(r);
				else if (time >= r.until - Epsilon) Resume(r);
			foreach (var a in Live().SelectMany(o => o.components.OfType<Animation>()).Where(a => a.enabled)) a.Step(Time.deltaTime);
			Each("LateUpdate");
			Host.Drawn.Clear();
			// OnGUI runs once a frame here, while Unity calls it once for each GUI event, at least
			// once for layout and once for repaint.
			Each("OnGUI");
			foreach (var d in destroys.ToArray())
				if (d.due <= time + Epsilon) { destroys.Remove(d); Remove(d.obj); }
			if (level != null)
			{
				var name = level;
				level = null;
				foreach (var o in objects.Where(o => !o.kept).ToArray()) Remove(o);
				Say("loaded level " + name);
				levels[name]();
			}
		}

		static void Each(string message)
		{
			foreach (var b in Behaviours(true).Where(b => b.started)) Call(b, message);
		}

		internal static void Remove(Object o)
		{
			if (o is GameObject go)
			{
				foreach (var child in objects.Where(c => c.transform.parent == go.transform).ToArray()) Remove(child);
				objects.Remove(go);
				go.components.ForEach(c => c.destroyed = true);
			}
			else if (o is Component c) c.gameObject.components.Remove(c);
			if (o != null) o.destroyed = true;
		}
	}
}
