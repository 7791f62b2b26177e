// Stand-in for the Unity engine: not Unity. The frame loop that the start (host/) drives: Start,
// Update, coroutines, Destroy and scene loading, in Unity's order.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.UI;

namespace UnityEngine
{
	public static class Engine
	{
		internal static readonly List<Transform> roots = new List<Transform>();
		internal static readonly List<Object> destroyQueue = new List<Object>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static readonly HashSet<Type> builtIn = new HashSet<Type> {
			typeof(Text), typeof(Button), typeof(Scrollbar), typeof(AudioSource), typeof(Animation),
			typeof(CanvasGroup), typeof(Collider), typeof(Rigidbody) };
		static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();

		/// <summary>While a scene is being built no message is sent; Loaded sends them.</summary>
		public static bool loading;
		/// <summary>Builds the named scene; registered by the start.</summary>
		public static Action<string> Loader;
		internal static string pendingLevel;
		internal static string loadedLevel = "";
		public static bool QuitRequested;
		/// <summary>Exceptions thrown by scripts: Unity logs them and goes on.</summary>
		public static readonly List<Exception> Errors = new List<Exception>();

		internal class Coroutine
		{
			public MonoBehaviour owner;
			public IEnumerator routine;
			public float wait;
		}

		/// <summary>Empties the scene for a new one to be built in its place.</summary>
		public static void Clear(string levelName)
		{
			foreach (var go in All()) go.destroyed = true;
			roots.Clear();
			destroyQueue.Clear();
			coroutines.Clear();
			loadedLevel = levelName;
			loading = true;
		}

		/// <summary>Ends the build: every active object's scripts get Awake and OnEnable.</summary>
		public static void Loaded()
		{
			loading = false;
			foreach (var root in roots.ToArray()) root.gameObject.Sync();
		}

		/// <summary>Every object of the scene, active or not, parents before children.</summary>
		public static IEnumerable<GameObject> All()
		{
			var stack = new Stack<Transform>();
			for (int i = roots.Count - 1; i >= 0; i--) stack.Push(roots[i]);
			while (stack.Count > 0)
			{
				var t = stack.Pop();
				yield return t.gameObject;
				for (int i = t.children.Count - 1; i >= 0; i--) stack.Push(t.children[i]);
			}
		}

		/// <summary>Calls a script's method by name, as Unity sends its messages and as a button's On
		/// Click calls its target. False when the script has no such method.</summary>
		public static bool Send(MonoBehaviour target, string message, params object[] args)
		{
			var key = (target.GetType(), message, args.Length);
			if (!methods.TryGetValue(key, out var method))
			{
				method = null;
				foreach (var m in target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
					if (m.Name == message && m.GetParameters().Length == args.Length && m.DeclaringType != typeof(object)) { method = m; break; }
				methods[key] = method;
			}
			if (method == null) return false;
			try
			{
				var parameters = method.GetParameters();
				var converted = new object[args.Length];
				for (int i = 0; i < args.Length; i++)
					converted[i] = args[i] is string s && parameters[i].ParameterType != typeof(string)
						? Convert.ChangeType(s, parameters[i].ParameterType, System.Globalization.CultureInfo.InvariantCulture)
						: args[i];
				method.Invoke(target, converted);
			}
			catch (TargetInvocationException e)
			{
				Log(e.InnerException, " (" + target.GetType().Name + "." + message + ")");
			}
			return true;
		}

		/// <summary>One frame: Start for scripts that have not started, Update, coroutines, then
		/// Destroy and a scene load asked for during the frame.</summary>
		public static void Step(float deltaTime)
		{
			Time.deltaTime = deltaTime;
			bool pending = true;
			while (pending)
			{
				pending = false;
				foreach (var m in Live())
					if (m.live && !m.started) { m.started = true; pending = true; Send(m, "Start"); }
			}
			foreach (var m in Live())
				if (m.live && m.started) Send(m, "Update");
			foreach (var c in coroutines.ToArray())
			{
				if (!c.owner.gameObject.activeInHierarchy) { coroutines.Remove(c); continue; }
				c.wait -= deltaTime;
				if (c.wait <= 0 && !Advance(c)) coroutines.Remove(c);
			}
			foreach (var obj in destroyQueue.ToArray())
			{
				if (obj is GameObject go)
				{
					go.transform.parent = null;
					roots.Remove(go.transform);
					go.destroyed = true;
					go.Sync();
				}
				else if (obj is Component c)
				{
					c.gameObject.components.Remove(c);
					c.destroyed = true;
				}
			}
			destroyQueue.Clear();
			if (pendingLevel != null)
			{
				var level = pendingLevel;
				pendingLevel = null;
				Loader(level);
			}
		}

		static List<MonoBehaviour> Live()
		{
			var list = new List<MonoBehaviour>();
			foreach (var go in All())
				foreach (var c in go.components)
					if (c is MonoBehaviour m && m.live) list.Add(m);
			return list;
		}

		/// <summary>A script's exception: Unity logs it and goes on.</summary>
		static void Log(Exception e, string where)
		{
			Errors.Add(e);
			Console.WriteLine(e.GetType().Name + ": " + e.Message + where);
		}

		internal static bool Advance(Coroutine c)
		{
			bool more;
			try { more = c.routine.MoveNext(); }
			catch (Exception e) { Log(e, ""); return false; }
			if (more && c.routine.Current is WaitForSeconds w) c.wait = w.seconds;
			return more;
		}
	}
}
