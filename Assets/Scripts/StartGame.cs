/*
 * Runs the main menu. Start sets up default PlayerPrefs on the first run and makes the music,
 * sound and difficulty buttons match the stored settings. Each left click in Update casts a ray
 * from the mouse through MyCamera. The name of the object it hits goes to tapMenu, which matches
 * it against fixed object names to toggle settings, open panels or load scenes. PlayerPrefs holds
 * the shared state: score, stage, level, lives and difficulty are written before Stage1 loads.
 */
using System;
using UnityEngine;

[Serializable]
public class StartGame : MonoBehaviour
{
	private RaycastHit hit;

	private Ray ray;

	public screenFilter screenChange;

	private int score;

	private int level_n;

	private int stage_n;

	private int music_go;

	public GameObject Loading;

	public GameObject Main_Menu_Credits;

	public GameObject Main_Menu_Play;

	public GameObject Scores;

	public GameObject CotGlaza;

	public GameObject button_settings_MUSIC;

	public GameObject button_settings_SFX;

	public Material musicOn;

	public Material musicOff;

	public Material soundOn;

	public Material soundOff;

	public Material difficulty1;

	public Material difficulty2;

	public Material difficulty3;

	public GameObject button_window;

	public Material fullscreenOn;

	public Material fullscreenOff;

	public GameObject BG_Music;

	public GameObject difficulty;

	private int check_click;

	private string tapID;

	private int MUSIC_on;

	private int SFX_on;

	private int difnumber;

	public Camera MyCamera;

	/// <summary>
	/// Writes every default, including fRun, so Start calls this only while that key is missing. It
	/// also seeds five preset high-score entries, with Score1 the highest.
	/// </summary>
	public virtual void NewGamePrefs()
	{
		PlayerPrefs.SetInt("MUSIC_on", 1);
		PlayerPrefs.SetInt("SFX_on", 1);
		PlayerPrefs.SetInt("score", 0);
		PlayerPrefs.SetInt("increaceScore", 1);
		PlayerPrefs.SetInt("stage_n", 1);
		PlayerPrefs.SetInt("level_n", 1);
		PlayerPrefs.SetInt("timeLeft", 30);
		PlayerPrefs.SetInt("Lives", 3);
		PlayerPrefs.SetInt("difficulty", 2);
		PlayerPrefs.SetInt("fRun", 2);
		PlayerPrefs.SetInt("Score5", 15750);
		PlayerPrefs.SetInt("Score4", 38500);
		PlayerPrefs.SetInt("Score3", 475520);
		PlayerPrefs.SetInt("Score2", 985000);
		PlayerPrefs.SetInt("Score1", 1000000);
		PlayerPrefs.SetString("Name5", "Garfield");
		PlayerPrefs.SetString("Name4", "Eddy");
		PlayerPrefs.SetString("Name3", "Cassie");
		PlayerPrefs.SetString("Name2", "Leo");
		PlayerPrefs.SetString("Name1", "Daffy Duck");
	}

	/// <summary>
	/// A MUSIC_on value other than 0 or 1 leaves BG_Music as it is.
	/// </summary>
	public virtual void MusicEnable()
	{
		if (PlayerPrefs.GetInt("MUSIC_on") == 1)
			BG_Music.active = true;
		else if (PlayerPrefs.GetInt("MUSIC_on") == 0)
			BG_Music.active = false;
	}

	public virtual void Awake()
	{
		Application.runInBackground = false;
	}

	public virtual void Start()
	{
		screenChange.getRatio();
		Resources.UnloadUnusedAssets();
		// This must run before the reads below, because missing int keys read as 0, which would
		// turn music and sound off.
		if (!PlayerPrefs.HasKey("fRun"))
		{
			NewGamePrefs();
		}
		PlayerPrefs.SetInt("FinalScore", 0);
		check_click = 0;
		MusicEnable();
		// A stored 0 matches no branch in swich_difficulty, so the difficulty button keeps its
		// current material.
		difnumber = PlayerPrefs.GetInt("difficulty");
		swich_difficulty();
		if (PlayerPrefs.GetInt("SFX_on") == 1)
			button_settings_SFX.renderer.material = soundOn;
		else
			button_settings_SFX.renderer.material = soundOff;
		if (PlayerPrefs.GetInt("MUSIC_on") == 1)
			button_settings_MUSIC.renderer.material = musicOn;
		else
			button_settings_MUSIC.renderer.material = musicOff;
		Resources.UnloadUnusedAssets();
	}

	/// <summary>
	/// Cycles difnumber through 1, 2, 3. Tapping "difficulty" at 3 raises it to 4, which wraps to 1
	/// and shows difficulty1.
	/// </summary>
	public virtual void swich_difficulty()
	{
		if (difnumber > 3)
			difnumber = 1;
		if (difnumber == 1)
			difficulty.renderer.material = difficulty1;
		else if (difnumber == 2)
			difficulty.renderer.material = difficulty2;
		else if (difnumber == 3)
			difficulty.renderer.material = difficulty3;
	}

	public virtual void OnApplicationQuit()
	{
		PlayerPrefs.SetInt("Screen", Screen.fullScreen ? 1 : 0);
		PlayerPrefs.SetInt("locked", 1);
	}

	public virtual void tapMenu(string tap)
	{
		if (tap == "button_play")
		{
			// Progress still at stage 1, level 1 starts a new game straight away. Any other
			// progress opens Main_Menu_Play so the player can choose a new game or resume. The
			// else-if tests the exact opposite condition, so exactly one branch runs.
			if (PlayerPrefs.GetInt("stage_n") == 1 && PlayerPrefs.GetInt("level_n") == 1)
			{
				// difficulty is saved only here and under button_new_game, so a changed difficulty
				// is lost if neither is tapped.
				PlayerPrefs.SetInt("difficulty", difnumber);
				Loading.SetActiveRecursively(true);
				PlayerPrefs.SetInt("score", 0);
				PlayerPrefs.SetInt("increaceScore", 1);
				PlayerPrefs.SetInt("level_n", 1);
				PlayerPrefs.SetInt("stage_n", 1);
				PlayerPrefs.SetInt("Lives", 3);
				Application.LoadLevel("Stage1");
			}
			else if (PlayerPrefs.GetInt("stage_n") != 1 || PlayerPrefs.GetInt("level_n") != 1)
			{
				Main_Menu_Play.SetActiveRecursively(true);
			}
		}
		else if (tap == "closeMenuPlay")
		{
			Main_Menu_Play.SetActiveRecursively(false);
		}
		else if (tap == "button_new_game")
		{
			PlayerPrefs.SetInt("difficulty", difnumber);
			Loading.SetActiveRecursively(true);
			PlayerPrefs.SetInt("score", 0);
			PlayerPrefs.SetInt("increaceScore", 1);
			PlayerPrefs.SetInt("level_n", 1);
			PlayerPrefs.SetInt("stage_n", 1);
			PlayerPrefs.SetInt("Lives", 3);
			Application.LoadLevel("Stage1");
		}
		else if (tap == "button_resume_game")
		{
			// Resuming keeps the stored score, stage, level and lives.
			Loading.SetActiveRecursively(true);
			Application.LoadLevel("Stage1");
		}
		else if (tap == "button_credits")
		{
			Main_Menu_Credits.SetActiveRecursively(true);
		}
		else if (tap == "closeCredits")
		{
			Main_Menu_Credits.SetActiveRecursively(false);
		}
		else if (tap == "button_settings_SFX")
		{
			// Any stored value other than 1 counts as off, so the tap turns sound on.
			if (PlayerPrefs.GetInt("SFX_on") == 1)
			{
				PlayerPrefs.SetInt("SFX_on", 0);
				button_settings_SFX.renderer.material = soundOff;
			}
			else
			{
				PlayerPrefs.SetInt("SFX_on", 1);
				button_settings_SFX.renderer.material = soundOn;
			}
		}
		else if (tap == "button_settings_MUSIC")
		{
			if (PlayerPrefs.GetInt("MUSIC_on") == 0)
			{
				PlayerPrefs.SetInt("MUSIC_on", 1);
				BG_Music.active = true;
				button_settings_MUSIC.renderer.material = musicOn;
			}
			else if (PlayerPrefs.GetInt("MUSIC_on") == 1)
			{
				PlayerPrefs.SetInt("MUSIC_on", 0);
				BG_Music.active = false;
				button_settings_MUSIC.renderer.material = musicOff;
			}
		}
		// This chain is separate from the one above, but the tested names differ, so a tap matches
		// at most one branch.
		if (tap == "button_scores")
		{
			Application.LoadLevel("ScoreInGame");
		}
		else if (tap == "difficulty")
		{
			difnumber++;
			swich_difficulty();
		}
		else if (tap == "button_exit")
		{
			Application.Quit();
		}
		else if (tap == "button_window")
		{
			if (Screen.fullScreen)
			{
				button_window.renderer.material = fullscreenOff;
				PlayerPrefs.SetInt("Screen", 0);
				Screen.fullScreen = !Screen.fullScreen;
			}
			else
			{
				button_window.renderer.material = fullscreenOn;
				PlayerPrefs.SetInt("Screen", 1);
				Screen.fullScreen = !Screen.fullScreen;
			}
		}
	}

	public virtual void Update()
	{
		// Keeps the window button in step with the real fullscreen state. renderer.material
		// returns an instance whose name ends in " (Instance)", so the assigned materials must be
		// named fullscreenOn and fullscreenOff.
		if (Screen.fullScreen && button_window.renderer.material.name == "fullscreenOn (Instance)")
			button_window.renderer.material = fullscreenOff;
		else if (!Screen.fullScreen && button_window.renderer.material.name == "fullscreenOff (Instance)")
			button_window.renderer.material = fullscreenOn;
		ray = MyCamera.ScreenPointToRay(Input.mousePosition);
		if (Input.GetMouseButtonDown(0) && Physics.Raycast(ray.origin, ray.direction * 25, out hit))
		{
			if (hit.transform)
			{
				tapID = hit.transform.name;
				tapMenu(tapID);
			}
		}
	}
}
