// Stand-in for the Unity engine, which does not run outside Unity. It holds only the UnityEngine
// members the game's scripts call, doing their work for real on a plain scene of objects, and
// Engine, which does Unity's own part: the scene, the frame loop, the keyboard and prefabs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			GameObject copy = (original as GameObject).Copy(position, rotation);
			copy.name += "(Clone)";
			return copy as T;
		}

		/// <summary>
		/// The object leaves the scene at the end of the frame in which t seconds have passed.
		/// </summary>
		public static void Destroy(Object obj, float t = 0f)
		{
			Engine.destroys.Add((obj, Time.time + t));
		}

		internal virtual void Remove()
		{
			destroyed = true;
		}

		public static implicit operator bool(Object obj) => obj != null && !obj.destroyed;
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public readonly Transform transform;
		internal readonly List<Component> components = new List<Component>();
		bool active = true;

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			Engine.scene.Add(this);
		}

		public bool activeSelf => active;
		internal bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		public void SetActive(bool value)
		{
			active = value;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		public static GameObject FindGameObjectWithTag(string tag) =>
			Engine.scene.FirstOrDefault(o => o.tag == tag && o.activeInHierarchy);

		// Copies the object, its components and its children into the scene; each child keeps its
		// offset from the root.
		internal GameObject Copy(Vector3 position, Quaternion rotation)
		{
			GameObject copy = new GameObject(name) { tag = tag, active = active };
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			copy.transform.localScale = transform.localScale;
			foreach (Component component in components)
				copy.components.Add(component.CopyTo(copy));
			foreach (Transform child in transform.children)
				child.gameObject.Copy(position + (child.position - transform.position), child.rotation).transform.SetParent(copy.transform);
			return copy;
		}

		internal override void Remove()
		{
			base.Remove();
			Engine.scene.Remove(this);
			components.ForEach(c => c.destroyed = true);
			transform.children.ForEach(c => c.gameObject.Remove());
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;

		public T GetComponent<T>() => gameObject.GetComponent<T>();

		public bool CompareTag(string tag) => gameObject.tag == tag;

		internal Component CopyTo(GameObject owner)
		{
			Component copy = (Component)MemberwiseClone();
			copy.gameObject = owner;
			return copy;
		}
	}

	public class Behaviour : Component
	{
	}

	public class MonoBehaviour : Behaviour
	{
		public void Invoke(string methodName, float time) => InvokeRepeating(methodName, time, 0f);

		/// <summary>
		/// Calls the method, private ones too, after time seconds, then every repeatRate seconds; a
		/// repeatRate of 0 calls it once.
		/// </summary>
		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			Engine.invokes.Add(new Engine.Invocation { behaviour = this, method = method, due = Time.time + time, interval = repeatRate });
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;
		internal Transform parent;
		internal readonly List<Transform> children = new List<Transform>();

		/// <summary>
		/// No parent rotation is applied, so this is the rotation.
		/// </summary>
		public Quaternion localRotation { get => rotation; set => rotation = value; }
		public Vector3 forward => rotation * Vector3.forward;
		public int childCount => children.Count;

		public Transform GetChild(int index) => children[index];

		public void SetParent(Transform parent)
		{
			this.parent?.children.Remove(this);
			this.parent = parent;
			parent?.children.Add(this);
		}
	}

	public class Collider : Component
	{
		public bool isTrigger;
	}

	/// <summary>
	/// A box the size of the object's localScale around its position.
	/// </summary>
	public class BoxCollider : Collider
	{
		internal bool Overlaps(BoxCollider other)
		{
			Vector3 a = transform.position, b = other.transform.position, sa = transform.localScale, sb = other.transform.localScale;
			return Math.Abs(a.x - b.x) * 2 < Math.Abs(sa.x) + Math.Abs(sb.x)
				&& Math.Abs(a.y - b.y) * 2 < Math.Abs(sa.y) + Math.Abs(sb.y)
				&& Math.Abs(a.z - b.z) * 2 < Math.Abs(sa.z) + Math.Abs(sb.z);
		}
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
		}
	}

	public class Animator : Behaviour
	{
		public float speed = 1f;
	}

	public class Rigidbody : Component
	{
		public bool freezeRotation;
	}

	public class HideInInspector : Attribute
	{
	}

	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 one => new Vector3(1f, 1f, 1f);
		public static Vector3 up => new Vector3(0f, 1f, 0f);
		public static Vector3 left => new Vector3(-1f, 0f, 0f);
		public static Vector3 forward => new Vector3(0f, 0f, 1f);

		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

		public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		public Quaternion(float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static Quaternion identity => new Quaternion(0f, 0f, 0f, 1f);

		public static Quaternion AngleAxis(float angle, Vector3 axis)
		{
			float length = (float)Math.Sqrt(axis.x * axis.x + axis.y * axis.y + axis.z * axis.z);
			float half = angle * (float)Math.PI / 360f, s = (float)Math.Sin(half) / length;
			return new Quaternion(axis.x * s, axis.y * s, axis.z * s, (float)Math.Cos(half));
		}

		public static Quaternion operator *(Quaternion a, Quaternion b) => new Quaternion(
			a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
			a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
			a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
			a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);

		public static Vector3 operator *(Quaternion q, Vector3 v)
		{
			// v + w t + u × t, with u the vector part of q and t = 2 u × v
			Vector3 t = new Vector3(q.y * v.z - q.z * v.y, q.z * v.x - q.x * v.z, q.x * v.y - q.y * v.x) * 2f;
			return v + t * q.w + new Vector3(q.y * t.z - q.z * t.y, q.z * t.x - q.x * t.z, q.x * t.y - q.y * t.x);
		}
	}

	public static class Mathf
	{
		public static float Sin(float f) => (float)Math.Sin(f);
		public static float Cos(float f) => (float)Math.Cos(f);
		public static float Clamp(float value, float min, float max) => value < min ? min : value > max ? max : value;
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();

		/// <summary>
		/// An int from min up to max, max left out.
		/// </summary>
		public static int Range(int min, int max) => random.Next(min, max);
	}

	public static class Time
	{
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
		public static float timeScale = 1f;
	}

	public enum KeyCode
	{
		Escape
	}

	public static class Input
	{
		internal static HashSet<KeyCode> up = new HashSet<KeyCode>(), next = new HashSet<KeyCode>();

		public static bool GetKeyUp(KeyCode key) => up.Contains(key);
	}

	public static class Application
	{
		public static event Action quitting;

		public static void Quit() => quitting?.Invoke();
	}

	public static class Screen
	{
		public static int width { get; internal set; }
		public static int height { get; internal set; }
		public static bool fullScreen { get; internal set; }

		public static void SetResolution(int width, int height, bool fullscreen)
		{
			Screen.width = width;
			Screen.height = height;
			fullScreen = fullscreen;
		}
	}

	/// <summary>
	/// Unity's own part: the scene and the frame loop.
	/// </summary>
	public static class Engine
	{
		internal class Invocation
		{
			public MonoBehaviour behaviour;
			public MethodInfo method;
			public float due, interval;
		}

		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal static readonly List<(Object obj, float due)> destroys = new List<(Object, float)>();
		internal static readonly List<Invocation> invokes = new List<Invocation>();
		static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
		static HashSet<(BoxCollider, BoxCollider)> overlaps = new HashSet<(BoxCollider, BoxCollider)>();

		public static IReadOnlyList<GameObject> Objects => scene;

		/// <summary>
		/// Runs one frame in Unity's order: Start, due Invokes, Update, trigger enters, then the
		/// objects whose Destroy fell due leave the scene.
		/// </summary>
		public static void Step(float deltaTime)
		{
			Time.deltaTime = deltaTime * Time.timeScale;
			Time.time += Time.deltaTime;
			Input.up = Input.next;
			Input.next = new HashSet<KeyCode>();

			foreach (MonoBehaviour behaviour in Behaviours())
				if (started.Add(behaviour))
					Call(behaviour, "Start");

			foreach (Invocation invocation in invokes.ToList())
			{
				while (invocation.behaviour && invokes.Contains(invocation) && invocation.due <= Time.time)
				{
					invocation.method.Invoke(invocation.behaviour, null);
					if (invocation.interval > 0f)
						invocation.due += invocation.interval;
					else
						invokes.Remove(invocation);
				}
			}

			foreach (MonoBehaviour behaviour in Behaviours().Where(started.Contains))
				Call(behaviour, "Update");

			List<BoxCollider> colliders = scene.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<BoxCollider>()).ToList();
			HashSet<(BoxCollider, BoxCollider)> now = new HashSet<(BoxCollider, BoxCollider)>();
			for (int i = 0; i < colliders.Count; i++)
				for (int j = i + 1; j < colliders.Count; j++)
					if (colliders[i].gameObject != colliders[j].gameObject && (colliders[i].isTrigger || colliders[j].isTrigger) && colliders[i].Overlaps(colliders[j]))
						now.Add((colliders[i], colliders[j]));
			foreach ((BoxCollider a, BoxCollider b) in now.Where(pair => !overlaps.Contains(pair)).ToList())
			{
				Send(a.gameObject, b);
				Send(b.gameObject, a);
			}
			overlaps = now;

			foreach ((Object obj, float due) destroy in destroys.Where(d => d.due <= Time.time).ToList())
			{
				destroys.Remove(destroy);
				destroy.obj.Remove();
			}
		}

		/// <summary>
		/// Input.GetKeyUp answers true for the key during the next Step.
		/// </summary>
		public static void Press(KeyCode key) => Input.next.Add(key);

		/// <summary>
		/// Takes the object and its children out of the scene: never started, updated, found or
		/// collided, only copied by Instantiate.
		/// </summary>
		public static GameObject Prefab(GameObject obj)
		{
			scene.Remove(obj);
			obj.transform.children.ForEach(c => Prefab(c.gameObject));
			return obj;
		}

		/// <summary>
		/// Empties the scene and Time for the next run.
		/// </summary>
		public static void Reset()
		{
			scene.Clear();
			destroys.Clear();
			invokes.Clear();
			started.Clear();
			overlaps.Clear();
			Input.up.Clear();
			Input.next.Clear();
			Time.time = Time.deltaTime = 0f;
			Time.timeScale = 1f;
			Screen.SetResolution(0, 0, false);
		}

		static List<MonoBehaviour> Behaviours() =>
			scene.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();

		static void Send(GameObject target, Collider other)
		{
			foreach (MonoBehaviour behaviour in target.components.OfType<MonoBehaviour>().ToList())
				Call(behaviour, "OnTriggerEnter", other);
		}

		static void Call(MonoBehaviour behaviour, string method, params object[] args)
		{
			behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(behaviour, args);
		}
	}
}
