// The console host: it does Unity's part for the game. It starts the scene "Loading", reads commands from
// standard input, one a line, and turns them into frames, mouse and keys; what is heard and shown is printed.
using System;
using System.Linq;
using UnityEngine;

public static class Host
{
	/// <summary>Where the mouse is when it is over nothing.</summary>
	static readonly Vector3 offEverything = new Vector3(-1000, -1000, -1000);

	public static void Main(string[] args)
	{
		int width = 1920, height = 1080;
		string prefs = "prefs.txt";
		// Arguments come in flag and value pairs: --display takes WIDTHxHEIGHT, so "1280x720"
		// gives width 1280 and height 720, and --prefs names the settings file; an unknown flag's
		// value is skipped and a lone last argument is ignored.
		for (int i = 0; i + 1 < args.Length; i += 2)
			if (args[i] == "--display")
			{
				string[] size = args[i + 1].Split('x');
				width = int.Parse(size[0]);
				height = int.Parse(size[1]);
			}
			else if (args[i] == "--prefs") prefs = args[i + 1];
		Engine.Told += Console.WriteLine;
		Launch(prefs, width, height);
		string line;
		// Reading stops at end of input or once the game has quit; the Quit after the loop does
		// nothing if a command already quit, since Engine.Quit returns early when Quitted is set.
		while (!Engine.Quitted && (line = Console.ReadLine()) != null)
			Run(line);
		Engine.Quit();
	}

	public static void Launch(string prefs, int width, int height, string scene = "Loading")
	{
		Scene.Register();
		// Engine.Launch resets the buttons and typed text but not the mouse position, so it is
		// parked here; otherwise a second launch would keep the last pointed position.
		Engine.mouse = offEverything;
		Engine.Launch(scene, prefs, width, height);
	}

	/// <summary>The N-th active object of that name.</summary>
	public static GameObject Find(string name, int n = 1) =>
		Engine.Objects.Where(g => g.name == name && g.activeInHierarchy).ElementAtOrDefault(n - 1);

	public static void Run(string line)
	{
		string[] w = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0) return;
		string arg = w.Length > 1 ? w[1] : null;
		// The optional third word picks among same-named active objects: "click button_play 2"
		// aims at the second one, and a missing or non-numeric third word gives 1.
		int n = w.Length > 2 && int.TryParse(w[2], out int given) ? given : 1;
		switch (w[0])
		{
			case "look": Look(arg); break;
			case "click": Click(arg, n); break;
			case "hover": Hover(arg, n); break;
			// Takes the rest of the line with its inner spaces: "type  big cat" loses "type"
			// through Substring(4), and TrimStart leaves "big cat", sent in one key frame.
			case "type": Key(line.Trim().Substring(4).TrimStart()); break;
			case "key": Key(arg == "enter" ? "\n" : arg == "backspace" ? "\b" : ""); break;
			case "wait": Wait(float.Parse(arg, System.Globalization.CultureInfo.InvariantCulture)); break;
			case "fullscreen": Screen.fullScreen = !Screen.fullScreen; Frame(); break;
			case "focus": Engine.Focus(arg == "on"); Frame(); break;
			case "send": Find(arg)?.SendMessage(w[2]); Frame(); break;
			case "quit": Engine.Quit(); break;
			default: Console.WriteLine("commands: look [NAME], click NAME [N], hover [NAME [N]], type TEXT, key enter|backspace|NAME, wait SECONDS, fullscreen, focus off|on, send NAME METHOD, quit"); break;
		}
	}

	static void Frame()
	{
		if (!Engine.Quitted) Engine.Frame();
	}

	public static void Wait(float seconds)
	{
		// The frame count is seconds over the 0.02-second step, rounded: "wait 1" runs 50 frames
		// and "wait 0.3" runs 15, stopping early if a frame quits; timeScale changes the game time
		// each frame adds, not the count.
		for (int i = (int)Math.Round(seconds / Engine.Step); i > 0 && !Engine.Quitted; i--) Engine.Frame();
	}

	/// <summary>The mouse goes to the object's position less that of the camera it sits under, else the main camera's.</summary>
	static bool Point(string name, int n)
	{
		GameObject g = Find(name, n);
		if (g == null)
		{
			Console.WriteLine("nothing active is called " + name);
			return false;
		}
		// Walks up from the parent to the nearest ancestor with a Camera, falling back to the
		// object tagged MainCamera; with neither, the offset is zero.
		Transform cam = g.transform.parent;
		while (cam != null && cam.camera == null) cam = cam.parent;
		cam = cam ?? Engine.Objects.FirstOrDefault(o => o.tag == "MainCamera")?.transform;
		// The engine's ScreenPointToRay adds the camera's position back, so a ray from that camera
		// starts at the object: pause_button at world (8, 105, 0) under _GUICamera at (0, 100, 0)
		// gives mouse (8, 5, 0).
		Engine.mouse = g.transform.position - (cam != null ? cam.position : new Vector3());
		return true;
	}

	static void Hover(string name, int n)
	{
		if (name == null) Engine.mouse = offEverything;
		else if (!Point(name, n)) return;
		Frame();
	}

	/// <summary>Presses over the object for one frame and releases the next.</summary>
	static void Click(string name, int n)
	{
		if (!Point(name, n)) return;
		// First frame: down and held, so MouseMessages sends OnMouseDown to what is under the
		// mouse; the second frame carries only mouseUp, and clearing it afterwards leaves later
		// frames with no button state.
		Engine.mouseDown = Engine.mouseHeld = true;
		Frame();
		Engine.mouseDown = Engine.mouseHeld = false;
		Engine.mouseUp = true;
		Frame();
		Engine.mouseUp = false;
	}

	static void Key(string typed)
	{
		// The text and key flag last for exactly one frame, so a script reading them sees each
		// press once.
		Engine.typed = typed;
		Engine.keyDown = true;
		Frame();
		Engine.typed = "";
		Engine.keyDown = false;
	}

	static void Look(string name)
	{
		if (name == null)
		{
			foreach (GameObject g in Engine.Objects.Where(g => g.activeInHierarchy))
			{
				TextMesh text = g.GetComponent<TextMesh>();
				Renderer r = g.renderer;
				Console.WriteLine($"{g.name} {g.transform.position}" + (text != null ? $" \"{text.text}\"" : "")
					+ (r != null && r.enabled && r.sharedMaterial != null ? " " + r.sharedMaterial.name : ""));
			}
			return;
		}
		GameObject o = Find(name);
		if (o == null)
		{
			Console.WriteLine("nothing active is called " + name);
			return;
		}
		Console.WriteLine($"{o.name}: position {o.transform.position}, rotation {o.transform.rotation}, tag {o.tag}");
		if (o.GetComponent<TextMesh>() != null) Console.WriteLine($"  text \"{o.GetComponent<TextMesh>().text}\"");
		Material m = o.renderer?.sharedMaterial;
		if (m != null)
			Console.WriteLine($"  material {m.name}{(o.renderer.enabled ? "" : " (renderer off)")}, colour {m.color}, offset {m.mainTextureOffset}, "
				+ $"scale {m.mainTextureScale}, filter {m.mainTexture?.filterMode}");
		if (o.GetComponent<BoxCollider>() != null) Console.WriteLine($"  collider size {o.GetComponent<BoxCollider>().size}");
		if (o.guiTexture != null) Console.WriteLine($"  GUITexture colour {o.guiTexture.color}, inset {o.guiTexture.pixelInset}");
		if (o.camera != null) Console.WriteLine($"  camera {(o.camera.enabled ? "on" : "off")}, background {o.camera.backgroundColor}");
	}
}
