using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// One launch of the game as play/ joins it: its scenes, the stand-in's frames and the host's commands,
/// with stored settings of its own. The game's statics start as in a new process.
/// </summary>
public sealed class Play : IDisposable
{
	public readonly List<string> Heard = new List<string>();
	readonly string prefs = Path.GetTempFileName();

	public Play(string scene = "Loading", params (string key, int value)[] stored) : this(scene, 1920, 1080, stored) { }

	public Play(string scene, int width, int height, params (string key, int value)[] stored)
	{
		foreach (Type t in typeof(cardGenerator).Assembly.GetTypes())
			foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				if (!f.IsLiteral && (f.FieldType == typeof(int) || f.FieldType == typeof(bool) || !f.FieldType.IsValueType))
					f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
		Engine.Told += Heard.Add;
		Host.Launch(prefs, width, height, scene);
		foreach ((string key, int value) in stored) PlayerPrefs.SetInt(key, value);
	}

	/// <summary>A run's stored settings: stage, level, lives, difficulty, multiplier and score, sound and music on.</summary>
	public static (string, int)[] Run(int stage = 1, int level = 1, int difficulty = 2, int lives = 3, int multiplier = 1, int score = 0) =>
		new[] { ("stage_n", stage), ("level_n", level), ("Lives", lives), ("difficulty", difficulty), ("SFX_on", 1), ("MUSIC_on", 1),
			("increaceScore", multiplier), ("score", score) };

	/// <summary>The menu seeds the default table, then the score board opens with that final score.</summary>
	public static Play Board(int finalScore)
	{
		Play play = new Play("StartGame");
		play.Do("wait 0.1");
		PlayerPrefs.SetInt("FinalScore", finalScore);
		Application.LoadLevel("ScoreInGame");
		play.Do("wait 0.1");
		return play;
	}

	public void Do(params string[] commands)
	{
		foreach (string c in commands) Host.Run(c);
	}

	public GameObject Find(string name, int n = 1) => Host.Find(name, n);

	public string Text(string name) => Find(name).GetComponent<TextMesh>().text;

	/// <summary>The names of the dealt cards still on the board, one a pair.</summary>
	public List<string> Pairs() => Engine.Objects.Where(g => g.tag == "Cards" && g.activeInHierarchy && g.name.EndsWith("(Clone)"))
		.Select(g => g.name).Distinct().ToList();

	/// <summary>Waits until the board is dealt, opened and closed, and play has begun.</summary>
	public void WaitForBoard()
	{
		for (int i = 0; i < 200 && (Pairs().Count == 0 || Engine.Objects.Any(g => g.GetComponent<cardReveal>() != null)); i++)
			Do("wait 0.1");
		Do("wait 0.1");
	}

	public void Match(string card) => Do($"click {card} 1", $"click {card} 2", "wait 1.5");

	public void Dispose()
	{
		Engine.Told -= Heard.Add;
		File.Delete(prefs);
	}
}
