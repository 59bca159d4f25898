// Stand-in for the engine's scene objects: Object, GameObject, Component, Behaviour, MonoBehaviour
// and coroutines. Only what the game's scripts, the example and the tests call.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }

		/// <summary>A missing object tests false, as in `if (GameObject.Find(...))`.</summary>
		public static implicit operator bool(Object exists) => exists != null;
	}

	/// <summary>
	/// An object of the loaded scene. It is active in the hierarchy only while it and every parent
	/// are active, so hiding a panel hides what is in it.
	/// </summary>
	public sealed class GameObject : Object
	{
		readonly GameObject parent;
		readonly List<Component> components = new List<Component>();

		public GameObject(string name, GameObject parent = null)
		{
			this.name = name;
			this.parent = parent;
			PlayerLoop.Add(this);
		}

		public bool activeSelf { get; private set; } = true;

		public bool activeInHierarchy => activeSelf && (parent == null || parent.activeInHierarchy);

		public void SetActive(bool value)
		{
			activeSelf = value;
			PlayerLoop.Refresh();
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		public T[] GetComponents<T>() => components.OfType<T>().ToArray();

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			PlayerLoop.Refresh();
			return component;
		}

		/// <summary>Only an object active in the hierarchy of the loaded scene is found.</summary>
		public static GameObject Find(string name) => PlayerLoop.Find(name);
	}

	/// <summary>
	/// A component's name here is its own and stays null unless set; in Unity it is its
	/// GameObject's name.
	/// </summary>
	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}

	/// <summary>
	/// A component that receives the engine's messages (Awake, OnEnable, Start, Update), found by
	/// name whether public or private.
	/// </summary>
	public class Behaviour : Component
	{
		bool on = true;
		internal bool awake, live, started;

		public bool enabled
		{
			get => on;
			set { on = value; PlayerLoop.Refresh(); }
		}

		/// <summary>Awake once when the object is first active; OnEnable each time it turns live.</summary>
		internal void Sync()
		{
			if (!awake && gameObject.activeInHierarchy)
			{
				awake = true;
				Send("Awake");
			}
			bool now = on && gameObject.activeInHierarchy;
			if (now == live)
				return;
			// Turning enabled off also stops coroutines here; Unity stops them only when the
			// object goes inactive.
			live = now;
			if (live)
				Send("OnEnable");
			else
				PlayerLoop.StopCoroutines(this);
		}

		internal void Send(string message)
		{
			var method = GetType().GetMethod(message, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, System.Type.EmptyTypes);
			if (method != null)
				PlayerLoop.Run(() => method.Invoke(this, null));
		}
	}

	public class MonoBehaviour : Behaviour
	{
		/// <summary>Runs the routine to its first yield at once; the player loop resumes it.</summary>
		public Coroutine StartCoroutine(IEnumerator routine) => PlayerLoop.StartCoroutine(this, routine);

		public void StopAllCoroutines() => PlayerLoop.StopCoroutines(this);
	}

	public sealed class Coroutine
	{
		internal Coroutine(MonoBehaviour owner, IEnumerator body)
		{
			this.owner = owner;
			this.body = body;
		}

		internal readonly MonoBehaviour owner;
		internal readonly IEnumerator body;
		internal int dueFrame;
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds) => this.seconds = seconds;
	}
}
