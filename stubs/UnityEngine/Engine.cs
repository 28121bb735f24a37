// A plain stand-in for Unity, written from the game's calls: the frames, and the small part the host talks to.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
	/// <summary>
	/// Runs the scenes as Unity would: the host registers a builder for each scene, launches the first one,
	/// sets the input for a frame and steps it; what is heard and shown is told through Told.
	/// </summary>
	public static class Engine
	{
		/// <summary>
		/// Every frame advances game time by exactly 0.02 seconds times Time.timeScale, unlike
		/// Unity, where deltaTime follows real elapsed time.
		/// </summary>
		public const float Step = 0.02f;
		public static readonly Dictionary<string, Action> Scenes = new Dictionary<string, Action>();
		public static event Action<string> Told;
		public static bool Quitted { get; private set; }
		public static IEnumerable<GameObject> Objects => objects.ToList();

		public static Vector3 mouse;
		public static bool mouseDown, mouseHeld, mouseUp, keyDown;
		public static string typed = "";

		internal class Invoke
		{
			internal MonoBehaviour owner;
			internal string method;
			internal double at;
			internal float repeat;
		}

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Coroutine> routines = new List<Coroutine>();
		internal static readonly List<Invoke> invokes = new List<Invoke>();
		internal static readonly List<(Object obj, double at)> doomed = new List<(Object, double)>();
		internal static double now;
		internal static string nextScene;
		internal static bool quitAsked;
		static long frame;
		static GameObject hovered;
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

		internal static void Tell(string what) => Told?.Invoke(what);

		/// <summary>A new launch: the display, the stored settings' file and the first scene. Statics stay, as in Unity.</summary>
		public static void Launch(string scene, string prefsFile, int displayWidth, int displayHeight)
		{
			CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
			Clear();
			now = 0;
			Quitted = quitAsked = false;
			mouseDown = mouseHeld = mouseUp = keyDown = false;
			typed = "";
			Time.timeScale = 1;
			AudioListener.pause = false;
			Screen.currentResolution = new Resolution { width = displayWidth, height = displayHeight };
			Screen.width = 1024;
			Screen.height = 768;
			Screen.full = false;
			PlayerPrefs.Open(prefsFile);
			Load(scene);
		}

		static void Clear()
		{
			foreach (GameObject g in objects.ToList()) g.Kill();
			routines.Clear();
			invokes.Clear();
			doomed.Clear();
			hovered = null;
			nextScene = null;
		}

		static void Load(string scene)
		{
			Tell("scene " + scene);
			Scenes[scene]();
		}

		static IEnumerable<MonoBehaviour> Behaviours() => objects.SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();

		static bool Live(MonoBehaviour b) => b && b.gameObject.activeInHierarchy;

		/// <summary>Calls a script's message by name, public or not; null where it has none.</summary>
		internal static object Send(MonoBehaviour target, string message, params object[] args)
		{
			Type type = target.GetType();
			if (!methods.TryGetValue((type, message), out MethodInfo m))
				methods[(type, message)] = m = type.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m == null) return null;
			try { return m.Invoke(target, args); }
			catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
		}

		internal static Coroutine Run(MonoBehaviour owner, IEnumerator routine)
		{
			Coroutine c = new Coroutine { owner = owner, routine = routine };
			routines.Add(c);
			Advance(c);
			return c;
		}

		static void Advance(Coroutine c)
		{
			c.frame = frame;
			if (!c.routine.MoveNext()) { c.done = true; return; }
			c.wait = c.routine.Current;
			if (c.wait is WaitForSeconds w) c.until = now + w.seconds - 1e-6;
		}

		static bool Due(Coroutine c) => c.frame != frame && (c.wait is WaitForSeconds ? now >= c.until : !(c.wait is Coroutine inner) || inner.done);

		/// <summary>One frame, in Unity's order.</summary>
		public static void Frame()
		{
			Time.deltaTime = Step * Time.timeScale;
			now += Time.deltaTime;

			// Awake waits for the next frame here, unlike Unity, which calls it as soon as a scene
			// loads or an active object is created.
			foreach (MonoBehaviour b in Behaviours())
				if (!b.awoken && Live(b)) { b.awoken = true; Send(b, "Awake"); }
			foreach (MonoBehaviour b in Behaviours())
				if (b.awoken && !b.started && b.enabled && Live(b))
				{
					b.started = true;
					if (Send(b, "Start") is IEnumerator e) b.StartCoroutine(e);
				}
			foreach (MonoBehaviour b in Behaviours())
				if (b.started && b.enabled && Live(b)) Send(b, "Update");

			foreach (Invoke i in invokes.ToList())
				while (invokes.Contains(i) && i.at <= now + 1e-6 && Live(i.owner)) { i.at += i.repeat; Send(i.owner, i.method); }
			foreach (Coroutine c in routines.ToList())
			{
				if (c.done) continue;
				if (!Live(c.owner)) c.done = true;
				else if (Due(c)) Advance(c);
			}
			routines.RemoveAll(c => c.done);

			MouseMessages();

			foreach (var d in doomed.ToList())
				if (d.at <= now) { doomed.Remove(d); if (d.obj) d.obj.Kill(); }
			if (quitAsked) Quit();
			else if (nextScene != null)
			{
				string scene = nextScene;
				Clear();
				Load(scene);
			}
			frame++;
		}

		/// <summary>
		/// Only OnMouseEnter, OnMouseExit, OnMouseOver and OnMouseDown are sent; Unity also sends
		/// OnMouseUp, OnMouseUpAsButton and OnMouseDrag, which never reach scripts here.
		/// </summary>
		static void MouseMessages()
		{
			GameObject over = null;
			foreach (Camera cam in objects.Where(g => g.activeInHierarchy).Select(g => g.camera).Where(c => c != null && c.enabled))
				if (Physics.Raycast(cam.ScreenPointToRay(mouse).origin, Vector3.forward, out RaycastHit hit)) { over = hit.transform.gameObject; break; }
			if (over != hovered)
			{
				if (hovered) SendAll(hovered, "OnMouseExit");
				hovered = over;
				if (over) SendAll(over, "OnMouseEnter");
			}
			if (over) SendAll(over, "OnMouseOver");
			if (over && mouseDown) SendAll(over, "OnMouseDown");
		}

		internal static void SendAll(GameObject g, string message, params object[] args)
		{
			foreach (MonoBehaviour b in g.components.OfType<MonoBehaviour>().ToList())
				if (b.enabled) Send(b, message, args);
		}

		static void SendEverywhere(string message, params object[] args)
		{
			foreach (GameObject g in objects.Where(g => g.activeInHierarchy).ToList()) SendAll(g, message, args);
		}

		/// <summary>The player window gains or loses focus.</summary>
		public static void Focus(bool hasFocus) => SendEverywhere("OnApplicationFocus", hasFocus);

		/// <summary>As closing the window, or Application.Quit.</summary>
		public static void Quit()
		{
			if (Quitted) return;
			SendEverywhere("OnApplicationQuit");
			Quitted = true;
			Tell("quit");
		}
	}
}
