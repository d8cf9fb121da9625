// Stand-in for the Unity engine (not available here): behaviours, coroutines, the loaded scene and its frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class WaitForSeconds
	{
		public readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class Coroutine
	{
		internal readonly MonoBehaviour owner;
		internal readonly IEnumerator routine;
		internal float wakeAt;
		internal object waitingFor;
		public bool done;
		internal Coroutine(MonoBehaviour owner, IEnumerator routine) { this.owner = owner; this.routine = routine; }
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public static void print(object message) { Console.Error.WriteLine(message); }
		public Coroutine StartCoroutine(IEnumerator routine) { return Scene.current.Run(this, routine); }
		public Coroutine StartCoroutine_Auto(IEnumerator routine) { return StartCoroutine(routine); }
		public Coroutine StartCoroutine(string methodName)
		{
			MethodInfo m = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (m == null) throw new MissingMethodException(GetType().Name, methodName);
			return StartCoroutine((IEnumerator)m.Invoke(this, null));
		}
	}

	public class Scene
	{
		public static Scene current;
		public readonly string name;
		public readonly List<GameObject> objects = new List<GameObject>();
		public readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		readonly List<Coroutine> routines = new List<Coroutine>();

		public Scene(string name) { this.name = name; current = this; }

		public Camera FirstCamera()
		{
			foreach (GameObject o in objects) { Camera c = o.GetComponent<Camera>(); if (c != null) return c; }
			return null;
		}

		internal Coroutine Run(MonoBehaviour owner, IEnumerator routine)
		{
			Coroutine c = new Coroutine(owner, routine);
			if (Step(c)) routines.Add(c);
			return c;
		}

		// Runs the routine to its next yield; false once it has ended.
		bool Step(Coroutine c)
		{
			try
			{
				if (!c.routine.MoveNext()) { c.done = true; return false; }
			}
			catch (Exception e)
			{
				Engine.Report(c.owner, e);
				c.done = true;
				return false;
			}
			object y = c.routine.Current;
			c.waitingFor = y;
			// Here time moves only in fixed steps; taking 0.0001 off lets float rounding in
			// Time.time still wake a WaitForSeconds on its due frame, and any other yield resumes
			// on the next frame.
			c.wakeAt = y is WaitForSeconds ? Time.time + ((WaitForSeconds)y).seconds - 0.0001f : Time.time + 0.0001f;
			return true;
		}

		bool Due(Coroutine c)
		{
			if (c.waitingFor is Coroutine) return ((Coroutine)c.waitingFor).done;
			return Time.time >= c.wakeAt;
		}

		internal void Frame()
		{
			foreach (MonoBehaviour b in behaviours.ToArray())
				if (!b.started && b.enabled) { b.started = true; Call(b, "Start"); }
			foreach (MonoBehaviour b in behaviours.ToArray())
				if (b.enabled) Call(b, "Update");
			foreach (Coroutine c in routines.ToArray())
				if (Due(c) && !Step(c)) routines.Remove(c);
			// Called once a frame, unlike Unity, which can call OnGUI several times a frame for
			// layout and repaint events.
			foreach (MonoBehaviour b in behaviours.ToArray())
				if (b.enabled) Call(b, "OnGUI");
		}

		static void Call(MonoBehaviour b, string method)
		{
			MethodInfo m = b.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (m == null) return;
			try
			{
				object r = m.Invoke(b, null);
				if (r is IEnumerator) b.StartCoroutine((IEnumerator)r);
			}
			catch (TargetInvocationException e) { Engine.Report(b, e.InnerException); }
		}
	}

	// The frame loop that Unity would run; the host loads scenes and feeds input through it.
	public static class Engine
	{
		public const float Step = 0.02f;
		public static Action<string> sceneLoader;
		public static string pendingLevel;
		public static bool quit;
		public static readonly List<string> errors = new List<string>();

		public static void Report(MonoBehaviour owner, Exception e)
		{
			string text = (owner == null ? "" : owner.GetType().Name + ": ") + e;
			errors.Add(text);
			Console.Error.WriteLine(text);
		}

		public static void Frame()
		{
			// Time moves a fixed 0.02 s each frame, unlike Unity, where Time.time follows real
			// frame times.
			Time.time += Step;
			Scene.current.Frame();
			Input.EndFrame();
			GUI.EndGUI();
			if (pendingLevel != null)
			{
				string level = pendingLevel;
				pendingLevel = null;
				sceneLoader(level);
			}
		}

		public static void Run(float seconds)
		{
			int frames = (int)Math.Round(seconds / Step);
			for (int i = 0; i < frames && !quit; i++) Frame();
		}
	}

	public static class Application
	{
		public static void LoadLevel(string name) { Engine.pendingLevel = name; }
		public static void Quit() { Engine.quit = true; }
	}
}
