// Stand-in for the engine's player loop: scenes by name, the messages it sends to scripts, frames
// of game time, coroutines and the console where a script's exception is printed. Game time moves
// only by frames, never by the wall clock.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class PlayerLoop
	{
		public const int FramesPerSecond = 60;

		static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static List<GameObject> objects = new List<GameObject>();
		static string requested;
		static bool loading;
		static int frame;

		/// <summary>The name of the loaded scene.</summary>
		public static string Scene { get; private set; }

		/// <summary>Adds a scene to the build: loading it calls build, which creates its objects.</summary>
		public static void Register(string name, Action build) => scenes[name] = build;

		/// <summary>
		/// Removes the previous scene's objects and builds this one; once it is built, each active
		/// object's components get Awake and OnEnable, and their Start comes before their first Update.
		/// </summary>
		public static void Load(string name)
		{
			objects = new List<GameObject>();
			coroutines.Clear();
			Scene = name;
			Console.WriteLine("Loading scene '" + name + "'");
			loading = true;
			try { scenes[name](); }
			finally { loading = false; }
			Refresh();
		}

		/// <summary>
		/// One frame: due Starts, every Update, due coroutines, then a requested scene load, whose
		/// scripts get their Start at once, before the next frame and before any input is handled.
		/// </summary>
		public static void Frame()
		{
			frame++;
			var behaviours = Behaviours();
			StartDue(behaviours);
			foreach (var behaviour in behaviours)
				if (behaviour.live && behaviour.started)
					behaviour.Send("Update");
			foreach (var routine in coroutines.ToList())
				if (routine.dueFrame <= frame && coroutines.Contains(routine))
					Step(routine);
			if (requested == null)
				return;
			string name = requested;
			requested = null;
			if (scenes.ContainsKey(name))
			{
				Load(name);
				StartDue(Behaviours());
			}
			else
				Console.WriteLine("Scene '" + name + "' is not in this build; '" + Scene + "' stays loaded");
		}

		/// <summary>Runs as many frames as make up the given game time.</summary>
		public static void Wait(float seconds)
		{
			for (int frames = (int)Math.Round(seconds * FramesPerSecond); frames > 0; frames--)
				Frame();
		}

		/// <summary>Any object of the loaded scene by name, shown or hidden, as the editor sees it.</summary>
		public static GameObject Named(string name) => objects.FirstOrDefault(o => o.name == name);

		/// <summary>Runs a script's code as the engine does: an exception is printed and play goes on.</summary>
		public static void Run(Action script)
		{
			try { script(); }
			catch (Exception e)
			{
				if (e is TargetInvocationException && e.InnerException != null)
					e = e.InnerException;
				Console.WriteLine(e.GetType().Name + ": " + e.Message);
			}
		}

		internal static void Add(GameObject gameObject) => objects.Add(gameObject);

		internal static GameObject Find(string name) => objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);

		internal static void Request(string name) => requested = name;

		internal static void Refresh()
		{
			if (!loading)
				foreach (var behaviour in Behaviours())
					behaviour.Sync();
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator body)
		{
			var routine = new Coroutine(owner, body);
			coroutines.Add(routine);
			Step(routine);
			return routine;
		}

		internal static void StopCoroutines(Behaviour owner) => coroutines.RemoveAll(c => c.owner == owner);

		static void StartDue(List<Behaviour> behaviours)
		{
			foreach (var behaviour in behaviours.Where(b => b.live && !b.started))
			{
				behaviour.started = true;
				behaviour.Send("Start");
			}
		}

		static List<Behaviour> Behaviours() => objects.SelectMany(o => o.GetComponents<Behaviour>()).ToList();

		static void Step(Coroutine routine)
		{
			bool more = false;
			// Any yield other than WaitForSeconds waits one frame here, even a Coroutine, which
			// Unity waits on until it ends.
			Run(() => more = routine.body.MoveNext());
			if (!more)
				coroutines.Remove(routine);
			else if (routine.body.Current is WaitForSeconds wait)
				routine.dueFrame = frame + Math.Max(1, (int)Math.Ceiling(wait.seconds * FramesPerSecond - 0.001));
			else
				routine.dueFrame = frame + 1;
		}
	}
}
