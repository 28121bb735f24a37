// A plain stand-in for Unity, written from the game's calls: input, stored settings, screen, time, physics.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	/// <summary>Set by the host for the frame.</summary>
	public static class Input
	{
		public static Vector3 mousePosition => Engine.mouse;
		/// <summary>
		/// Only the left button (0) ever reports, unlike Unity, which also reports the right and
		/// middle buttons.
		/// </summary>
		public static bool GetMouseButtonDown(int button) => button == 0 && Engine.mouseDown;
		public static bool GetMouseButton(int button) => button == 0 && Engine.mouseHeld;
		public static bool GetMouseButtonUp(int button) => button == 0 && Engine.mouseUp;
		public static string inputString => Engine.typed;
		public static bool anyKeyDown => Engine.keyDown || Engine.mouseDown;
	}

	/// <summary>Kept in a plain text file that the host names, a line a key: kind, key and value, tab apart.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();
		static string file;

		internal static void Open(string path)
		{
			file = path;
			values.Clear();
			if (!File.Exists(path)) return;
			foreach (string[] f in File.ReadAllLines(path).Select(l => l.Split('\t', 3)).Where(f => f.Length == 3))
				values[f[1]] = f[0] == "i" ? int.Parse(f[2]) : f[2];
		}

		static void Save() => File.WriteAllLines(file, values.Select(p => (p.Value is int ? "i\t" : "s\t") + p.Key + "\t" + p.Value));

		/// <summary>
		/// Each set rewrites the whole file at once, whereas Unity keeps changes in memory until
		/// PlayerPrefs.Save or quitting.
		/// </summary>
		public static void SetInt(string key, int value) { values[key] = value; Save(); }
		public static void SetString(string key, string value) { values[key] = value; Save(); }
		public static int GetInt(string key) => values.TryGetValue(key, out object v) && v is int i ? i : 0;
		public static string GetString(string key) => values.TryGetValue(key, out object v) && v is string s ? s : "";
		public static bool HasKey(string key) => values.ContainsKey(key);
	}

	public static class Screen
	{
		/// <summary>The display, which the host sets.</summary>
		public static Resolution currentResolution;
		internal static int width, height;
		internal static bool full;

		public static bool fullScreen
		{
			get => full;
			set
			{
				if (full == value) return;
				full = value;
				Told();
			}
		}

		public static void SetResolution(int width, int height, bool fullscreen)
		{
			Screen.width = width;
			Screen.height = height;
			full = fullscreen;
			Told();
		}

		static void Told() => Engine.Tell($"screen {width}x{height} {(full ? "fullscreen" : "windowed")}");
	}

	public static class Application
	{
		public static bool runInBackground;
		public static void LoadLevel(string name) => Engine.nextScene = name;
		/// <summary>Quits at the end of the frame.</summary>
		public static void Quit() => Engine.quitAsked = true;
	}

	public static class Resources
	{
		public static void UnloadUnusedAssets()
		{
		}
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float time => (float)Engine.now;
		public static float timeScale = 1;
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class Coroutine
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal object wait;
		internal double until;
		internal long frame;
		internal bool done;
	}

	public static class Physics
	{
		/// <summary>The nearest active object whose collider box (its position plus or minus half the size) holds the origin.</summary>
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo)
		{
			hitInfo = new RaycastHit();
			float best = float.MaxValue;
			// The direction is ignored and a hit needs the origin inside the box, unlike Unity,
			// which casts the ray along the direction.
			foreach (GameObject g in Engine.objects.Where(g => g.activeInHierarchy))
			{
				BoxCollider box = g.GetComponent<BoxCollider>();
				Vector3 d = origin - g.transform.position;
				if (box == null || System.Math.Abs(d.x) > box.size.x / 2 || System.Math.Abs(d.y) > box.size.y / 2
					|| System.Math.Abs(d.z) > box.size.z / 2 || d.magnitude >= best)
					continue;
				best = d.magnitude;
				hitInfo.transform = g.transform;
			}
			return hitInfo.transform != null;
		}
	}
}
