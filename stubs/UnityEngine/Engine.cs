// Stand-in for the Unity engine: the player loop (frames, Start/Update/LateUpdate/FixedUpdate, coroutines,
// invokes, physics step, end-of-frame destroys) and the control API used by the player program and tests.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public const float FrameTime = 0.02f;

		public static bool QuitRequested;

		// Every exception the game threw inside a message, coroutine or invoke (also written to stderr).
		public static List<Exception> Errors = new List<Exception>();

		internal sealed class Invocation
		{
			internal MonoBehaviour owner;
			internal string method;
			internal double due;
			internal float repeat;
		}

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Object> pendingDestroy = new List<Object>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static readonly List<Invocation> invokes = new List<Invocation>();
		internal static int frame;
		internal static double time;
		internal static float deltaTime;
		internal static float timeScale = 1;

		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

		// Live in-scene objects, in creation order.
		public static IEnumerable<GameObject> SceneObjects
		{
			get
			{
				foreach (GameObject g in objects.ToArray())
					if (!g.destroyed)
						yield return g;
			}
		}

		public static void Reset()
		{
			foreach (GameObject g in objects)
				MarkDestroyed(g);
			objects.Clear();
			pendingDestroy.Clear();
			coroutines.Clear();
			invokes.Clear();
			frame = 0;
			time = 0;
			deltaTime = 0;
			timeScale = 1;
			QuitRequested = false;
			Errors.Clear();
			Input.acceleration = Vector3.zero;
			Input.feed.Clear();
			Input.NextFrame();
			Screen.width = 800;
			Screen.height = 480;
			RenderSettings.skybox = null;
			RenderSettings.ambientLight = new Color(0.2f, 0.2f, 0.2f, 1);
			PlayerPrefs.Load();
			Resources.ClearCache();
		}

		// Runs frames for that long, stopping early when the game asks to quit.
		public static void Run(float seconds)
		{
			int frames = (int)Math.Ceiling(seconds / FrameTime - 1e-3);
			for (int i = 0; i < frames && !QuitRequested; i++)
				Step();
		}

		public static void Step()
		{
			frame++;
			// Game time advances by exactly 0.02 seconds per frame, scaled by timeScale,
			// regardless of the wall clock. In Unity, deltaTime follows the real duration of each
			// frame.
			deltaTime = FrameTime * timeScale;
			time += deltaTime;
			Input.NextFrame();

			foreach (MonoBehaviour mb in Behaviours()) {
				if (!Live(mb))
					continue;
				TryAwake(mb);
				if (!mb.started && Live(mb)) {
					mb.started = true;
					Call(mb, "Start");
				}
			}

			// FixedUpdate and the physics step run exactly once per frame, and not at all while
			// timeScale is zero or less. Unity runs them on their own fixed timestep, zero or more
			// times per frame.
			if (timeScale > 0) {
				Broadcast("FixedUpdate");
				foreach (GameObject g in objects.ToArray()) {
					if (g.destroyed || !g.isActive)
						continue;
					foreach (Component c in g.components.ToArray()) {
						Rigidbody rb = c as Rigidbody;
						if (!(rb is null) && !rb.destroyed)
							rb.FixedStep(deltaTime);
					}
				}
			}

			Broadcast("Update");
			RunCoroutines();
			RunInvokes();
			Broadcast("LateUpdate");

			foreach (GameObject g in objects.ToArray()) {
				if (g.destroyed || !g.isActive || g.Find(typeof(Camera)) is null)
					continue;
				foreach (Component c in g.components.ToArray()) {
					MonoBehaviour mb = c as MonoBehaviour;
					if (!(mb is null) && mb.started && Live(mb))
						Call(mb, "OnPreCull");
				}
			}

			ProcessDestroys();
		}

		// --- helpers for the stand-in ---

		internal static void Report(Exception e)
		{
			Console.Error.WriteLine(e.ToString());
			Errors.Add(e);
		}

		static List<MonoBehaviour> Behaviours()
		{
			var list = new List<MonoBehaviour>();
			foreach (GameObject g in objects.ToArray())
				foreach (Component c in g.components.ToArray()) {
					MonoBehaviour mb = c as MonoBehaviour;
					if (!(mb is null))
						list.Add(mb);
				}
			return list;
		}

		static bool Live(MonoBehaviour mb)
		{
			GameObject g = mb.go;
			return !mb.destroyed && !(g is null) && !g.destroyed && g.isActive && g.inScene;
		}

		static bool Dead(MonoBehaviour mb)
		{
			return mb.destroyed || mb.go is null || mb.go.destroyed;
		}

		static void Broadcast(string message)
		{
			foreach (MonoBehaviour mb in Behaviours())
				if (mb.started && Live(mb))
					Call(mb, message);
		}

		static MethodInfo FindMethod(Type type, string name)
		{
			MethodInfo found;
			if (methods.TryGetValue((type, name), out found))
				return found;
			for (Type t = type; !(t is null) && t != typeof(MonoBehaviour); t = t.BaseType) {
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					if (m.Name == name && m.GetParameters().Length == 0 && !m.IsGenericMethodDefinition) {
						found = m;
						break;
					}
				}
				if (!(found is null))
					break;
			}
			methods[(type, name)] = found;
			return found;
		}

		// Calls a parameterless method by name; one that returns IEnumerator runs as a coroutine.
		// Returns false when the behaviour has no such method.
		internal static bool Call(MonoBehaviour mb, string name)
		{
			MethodInfo m = FindMethod(mb.GetType(), name);
			if (m is null)
				return false;
			object result;
			try {
				result = m.Invoke(mb, null);
			} catch (TargetInvocationException e) {
				Report(e.InnerException ?? e);
				return true;
			} catch (Exception e) {
				Report(e);
				return true;
			}
			IEnumerator routine = result as IEnumerator;
			if (!(routine is null))
				StartCoroutine(mb, routine);
			return true;
		}

		// Awake runs once, when the behaviour is first on an active in-scene object.
		internal static void TryAwake(MonoBehaviour mb)
		{
			if (mb.awakened || !Live(mb))
				return;
			mb.awakened = true;
			Call(mb, "Awake");
		}

		internal static void AwakeObject(GameObject g)
		{
			foreach (Component c in g.components.ToArray()) {
				MonoBehaviour mb = c as MonoBehaviour;
				if (!(mb is null))
					TryAwake(mb);
			}
		}

		// --- coroutines ---

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			Coroutine co = new Coroutine();
			co.owner = owner;
			co.routine = routine;
			if (routine is null) {
				Report(new ArgumentNullException("routine"));
				co.done = true;
				return co;
			}
			Advance(co);
			return co;
		}

		static void Advance(Coroutine co)
		{
			bool more;
			try {
				more = co.routine.MoveNext();
			} catch (Exception e) {
				Report(e);
				more = false;
			}
			if (!more) {
				co.done = true;
				return;
			}
			// As in Unity, a coroutine is queued again each time it yields, behind those that
			// yielded before it.
			coroutines.Remove(co);
			coroutines.Add(co);
			object y = co.routine.Current;
			co.waitingOn = null;
			co.resumeFrame = frame + 1;
			co.resumeTime = double.NegativeInfinity;
			WaitForSeconds wait = y as WaitForSeconds;
			Coroutine other = y as Coroutine;
			IEnumerator nested = y as IEnumerator;
			if (!(wait is null))
				co.resumeTime = time + wait.seconds;
			else if (!(other is null))
				co.waitingOn = other;
			else if (!(nested is null))
				co.waitingOn = StartCoroutine(co.owner, nested);
		}

		static void RunCoroutines()
		{
			foreach (Coroutine co in coroutines.ToArray()) {
				if (co.done)
					continue;
				if (Dead(co.owner)) {
					co.done = true;
					continue;
				}
				if (!(co.waitingOn is null)) {
					if (!co.waitingOn.done)
						continue;
					co.waitingOn = null;
				}
				if (frame < co.resumeFrame || time + 1e-4 < co.resumeTime)
					continue;
				Advance(co);
			}
			coroutines.RemoveAll(c => c.done);
		}

		// --- Invoke / InvokeRepeating ---

		internal static void AddInvoke(MonoBehaviour owner, string method, float delay, float repeat)
		{
			Invocation inv = new Invocation();
			inv.owner = owner;
			inv.method = method;
			inv.due = time + delay;
			inv.repeat = repeat;
			invokes.Add(inv);
		}

		static void RunInvokes()
		{
			foreach (Invocation inv in invokes.ToArray()) {
				if (!invokes.Contains(inv))
					continue;
				if (Dead(inv.owner)) {
					invokes.Remove(inv);
					continue;
				}
				if (time + 1e-4 < inv.due)
					continue;
				if (inv.repeat > 0)
					inv.due += inv.repeat;
				else
					invokes.Remove(inv);
				if (!Call(inv.owner, inv.method))
					Report(new MissingMethodException("Trying to Invoke method: " + inv.owner.GetType().Name + "." + inv.method + " couldn't be called."));
			}
		}

		// --- Destroy ---

		static void MarkDestroyed(GameObject g)
		{
			g.destroyed = true;
			foreach (Component c in g.components)
				c.destroyed = true;
			foreach (Transform child in g.transform.children)
				MarkDestroyed(child.go);
		}

		static void ProcessDestroys()
		{
			Object[] list = pendingDestroy.ToArray();
			pendingDestroy.Clear();
			foreach (Object o in list) {
				if (o.destroyed)
					continue;
				GameObject g = o as GameObject;
				Component c = o as Component;
				if (!(g is null)) {
					MarkDestroyed(g);
					g.transform.SetParentRaw(null);
				} else if (c is Transform) {
					Report(new InvalidOperationException("Destroying the Transform component is not permitted; destroy the GameObject instead."));
				} else if (!(c is null)) {
					c.destroyed = true;
					if (!(c.go is null))
						c.go.components.Remove(c);
				} else {
					o.destroyed = true;
				}
			}
			objects.RemoveAll(x => x.destroyed);
		}
	}
}
