// The console host's scenes: what the game's Unity scenes hold, built in code, with blank art.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// One scene being built. Objects, materials and fonts are made on first use and shared by name: objects within
/// the scene, materials (with their textures) and fonts, as Unity's assets, for the whole launch. Fill gives
/// each script's unset public fields the scene's object of the field's name.
/// </summary>
public class Scene
{
	/// <summary>
	/// Each registered builder gets a new Scene, so object names are unique only within one scene
	/// load, and a scene change starts with no objects of its own.
	/// </summary>
	readonly Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();
	static readonly Dictionary<string, Material> materials = new Dictionary<string, Material>();
	static readonly Dictionary<string, Font> fonts = new Dictionary<string, Font>();
	readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();

	/// <summary>Fields that a script fills itself while it runs.</summary>
	static readonly HashSet<string> notInScene = new HashSet<string> { "matchOne", "matchTwo" };

	/// <summary>A new launch: the scenes' builders, and no assets yet.</summary>
	public static void Register()
	{
		// Clearing here resets the assets between launches in one process: a material's colour or
		// texture settings changed during one launch would otherwise carry into the next.
		materials.Clear();
		fonts.Clear();
		Engine.Scenes["Loading"] = () => Loading(new Scene());
		Engine.Scenes["StartGame"] = () => StartGame(new Scene());
		Engine.Scenes["Stage1"] = () => Stage1(new Scene());
		Engine.Scenes["ScoreInGame"] = () => ScoreInGame(new Scene());
	}

	public GameObject Obj(string name, GameObject parent = null)
	{
		// The first request makes the object with a Renderer on the material of its own name, so
		// every scene object shows a material in look; later requests return the same object.
		if (!objects.TryGetValue(name, out GameObject g))
		{
			objects[name] = g = new GameObject(name);
			g.AddComponent<Renderer>().sharedMaterial = Mat(name);
		}
		// Transform.parent keeps the world position when set, so localPosition is zeroed
		// afterwards to seat the object on its parent.
		if (parent != null)
		{
			g.transform.parent = parent.transform;
			g.transform.localPosition = new Vector3();
		}
		return g;
	}

	public Material Mat(string name)
	{
		if (!materials.TryGetValue(name, out Material m))
			materials[name] = m = new Material { name = name, mainTexture = new Texture2D(4, 4) { name = name } };
		return m;
	}

	public Font Font(string name)
	{
		if (!fonts.TryGetValue(name, out Font f))
			fonts[name] = f = new Font { name = name, material = Mat(name) };
		return f;
	}

	public T Add<T>(string name) where T : Component, new()
	{
		// A component of that type already on the object is reused, so a second Add<T> for one
		// name returns the first; different types stack, as on Game with cardGenerator and
		// cardSelection.
		T c = Obj(name).GetComponent<T>() ?? Obj(name).AddComponent<T>();
		if (c is MonoBehaviour b && !scripts.Contains(b)) scripts.Add(b);
		return c;
	}

	/// <summary>A clickable object at a position of its own, offset from its parent's.</summary>
	public GameObject Button(string name, float x, float y, GameObject parent = null)
	{
		// localPosition is set after Obj has seated the object, so x and y count from the parent:
		// button_new_game at (0, 3) under Main_Menu_Play, which sits at the origin, ends at world
		// (0, 3, 0).
		GameObject g = Obj(name, parent);
		g.AddComponent<BoxCollider>();
		g.transform.localPosition = new Vector3(x, y, 0);
		return g;
	}

	void Off(params string[] names)
	{
		// Obj creates any name not yet made, so naming something no script refers to leaves a
		// blank inactive object; a parent turned off hides its children too, through
		// activeInHierarchy.
		foreach (string name in names) Obj(name).SetActive(false);
	}

	object Make(Type type, string name)
	{
		if (type == typeof(GameObject)) return Obj(name);
		if (type == typeof(Transform)) return Obj(name).transform;
		if (type == typeof(Material)) return Mat(name);
		if (type == typeof(Texture2D) || type == typeof(Texture)) return Mat(name).mainTexture;
		// A Material[] field gets three materials named after it, so a field tex gets tex_1, tex_2
		// and tex_3; a type not listed here gives null.
		if (type == typeof(Material[])) return new[] { Mat(name + "_1"), Mat(name + "_2"), Mat(name + "_3") };
		if (type == typeof(Font)) return Font(name);
		if (typeof(Component).IsAssignableFrom(type))
			return typeof(Scene).GetMethod(nameof(Add)).MakeGenericMethod(type).Invoke(this, new object[] { name });
		return null;
	}

	void Fill()
	{
		// An index loop, not foreach: a field of a script type makes Make add that script to the
		// list mid-loop, and the loop then reaches and fills it too.
		for (int i = 0; i < scripts.Count; i++)
			foreach (FieldInfo f in scripts[i].GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
				if (f.GetValue(scripts[i]) == null && !notInScene.Contains(f.Name))
					f.SetValue(scripts[i], Make(f.FieldType, f.Name));
	}

	static void Loading(Scene s)
	{
		Camera cam = s.Add<Camera>("loadCamera");
		cam.gameObject.tag = "MainCamera";
		cam.backgroundColor = Color.white;
		s.Mat("bg2").color = new Color(1, 1, 1, 0);
		s.Add<load>("load");
		s.Fill();
	}

	static void StartGame(Scene s)
	{
		s.Add<Camera>("MyCamera").gameObject.tag = "MainCamera";
		s.Add<StartGame>("StartGame");
		string[] buttons = { "button_play", "button_credits", "button_scores", "button_exit", "button_window",
			"button_settings_SFX", "button_settings_MUSIC", "difficulty" };
		for (int i = 0; i < buttons.Length; i++)
		{
			// Spaced 2 apart along x: button_play at (0, 0, 0) through difficulty at (14, 0, 0),
			// each with a collider and an onmouse script.
			s.Button(buttons[i], i * 2, 0);
			s.Add<onmouse>(buttons[i]);
		}
		s.Obj("button_window").renderer.sharedMaterial = s.Mat("fullscreenOn");
		string[] play = { "button_new_game", "button_resume_game", "closeMenuPlay" };
		for (int i = 0; i < play.Length; i++)
		{
			s.Button(play[i], i * 2, 3, s.Obj("Main_Menu_Play"));
			s.Add<onmouse>(play[i]);
		}
		s.Button("closeCredits", 0, 6, s.Obj("Main_Menu_Credits"));
		s.Add<onmouse>("closeCredits");
		s.Add<cot_GLAZA>("CotGlaza").renderer.sharedMaterial = s.Mat("cot_GLAZA");
		for (int i = 1; i <= 3; i++)
		{
			FloatingLetter letter = s.Add<FloatingLetter>("letter" + i);
			// Set before Fill, which would otherwise point the field at the transform of a
			// separate object named thistransform.
			letter.thistransform = letter.transform;
			letter.transform.position = new Vector3(i, 4.4f + 0.1f * i, 10);
		}
		s.Add<PlatformBobber>("platform");
		s.Fill();
		// Off runs after Fill so every object the scripts name already exists; turning off
		// Main_Menu_Play and Main_Menu_Credits also hides the buttons under them.
		s.Off("Main_Menu_Play", "Main_Menu_Credits", "Loading");
	}

	static void Stage1(Scene s)
	{
		s.Add<Camera>("_MainCamera").gameObject.tag = "MainCamera";
		GameObject gui = s.Add<Camera>("_GUICamera").gameObject;
		gui.transform.position = new Vector3(0, 100, 0);
		cardGenerator generator = s.Add<cardGenerator>("Game");
		cardSelection selection = s.Add<cardSelection>("Game");
		AnimationClip reveal = new AnimationClip { name = "reveal", length = 0.5f };
		AnimationClip hide = new AnimationClip { name = "hide", length = 0.65f };
		for (int i = 1; i <= 18; i++)
		{
			// Eighteen cards under allCards, at x 1.5 to 27 and y -50, tagged Cards; AddClip makes
			// reveal, the first clip added, each card's default clip.
			GameObject card = s.Button("card" + i, i * 1.5f, -50, s.Obj("allCards"));
			card.tag = "Cards";
			Animation animation = card.AddComponent<Animation>();
			animation.AddClip(reveal, "reveal");
			animation.AddClip(hide, "hide");
		}
		generator.CatAnim = selection.AnimCat = s.Obj("Cat");
		s.Font("Text_Play_Load_Font").material = s.Mat("loadm1");
		s.Button("pause_button", 8, 5, gui);
		s.Add<GUITexture>("pause_button");
		s.Add<button>("pause_button");
		s.Add<onmouse1>("pause_button");
		// Pause_GameObj is seated at the GUI camera, (0, 100, 0); the later Obj("Pause_GameObj")
		// without a parent returns it unmoved, so both pause buttons hang under it.
		s.Button("Pause_Game_main_menu", -2, 5, s.Obj("Pause_GameObj", gui));
		s.Add<onmouse1>("Pause_Game_main_menu");
		s.Button("Pause_Game_resume", 2, 5, s.Obj("Pause_GameObj"));
		s.Add<onmouse1>("Pause_Game_resume");
		tempdel slide = s.Add<tempdel>("allcats2");
		slide.allcats2 = s.Add<GUITexture>("allcats2");
		slide.allcats2.pixelInset = new Rect(0, 700, 512, 256);
		catjump jump = s.Add<catjump>("allcats1");
		jump.myTransform = jump.transform;
		s.Add<TextMesh>("textToVisible").renderer.enabled = false;
		s.Fill();
		s.Off("Pause_GameObj", "Text_Play_Load", "Text_Play_Win", "Text_Play_Fol", "Text_Play_Fol_Timeleft", "GameOverGroup",
			"GameWinGroup", "BG_loading", "BG_Stage_Win", "allcats1", "allcats2", "allcats3", "allcats4", "allcats5", "allcats6",
			"allcats7", "BG_Music", "BG_Music2", "BG_MusicGameOver");
	}

	static void ScoreInGame(Scene s)
	{
		s.Add<Camera>("MyCamera").gameObject.tag = "MainCamera";
		s.Add<scores>("scores");
		s.Button("buttonOK", 0, -3);
		s.Fill();
		s.Off("entarname", "TextName", "buttonOK", "clicktocontinue", "clicktocontinueshadow", "Back");
	}
}
