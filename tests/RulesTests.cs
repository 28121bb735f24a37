/*
 * Tests of the rules behind the play tests: time formatting, display-dependent screen modes,
 * first-run seeding, menu branches, the dealing table for every level, scoring and the multiplier,
 * winning and losing, the timer's blink, the pause menu, and score board placement and name entry.
 * Most tests reach their state through stored settings given to Play or Play.Run. The dealing test
 * calls cardGenerator.StartGenerator directly for each stage, level and difficulty and reads back
 * statics such as timeLeft and cardsLeft.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The rules, branches and error paths that the jobs rest on.</summary>
public class RulesTests
{
	/// <summary>
	/// Reads five numbered text rows, such as Name1 to Name5, in order.
	/// </summary>
	static string[] Texts(Play play, string name) => new[] { 1, 2, 3, 4, 5 }.Select(i => play.Text(name + i)).ToArray();

	[Fact]
	public void FormatTime_TruncatesToMinutesAndSeconds()
	{
		using Play play = new Play("Stage1");
		// On an inactive object Unity does not run Awake or Start for the new component, so
		// FormatTime is tested by itself.
		GameObject holder = new GameObject("inactive");
		holder.SetActive(false);
		cardSelection selection = holder.AddComponent<cardSelection>();
		// 125.7 seconds becomes 2 minutes and 5 seconds, with the fraction dropped. 6000 seconds
		// shows that minutes go past two digits.
		Assert.Equal("02:05", selection.FormatTime(125.7f));
		Assert.Equal("100:00", selection.FormatTime(6000));
	}

	/// <summary>
	/// Each row gives a display, the screenRatio stored for it, the fullscreen and windowed modes,
	/// and the window filtering. Only the 1280x1024 display is forced down to 1024x768 fullscreen,
	/// while every windowed mode is 1024x768.
	/// </summary>
	[Theory]
	[InlineData(1280, 1024, 1, "screen 1024x768 fullscreen", "screen 1024x768 windowed", FilterMode.Point)]
	[InlineData(1920, 1080, 0, "screen 1920x1080 fullscreen", "screen 1024x768 windowed", FilterMode.Point)]
	[InlineData(800, 600, 0, "screen 800x600 fullscreen", "screen 1024x768 windowed", FilterMode.Bilinear)]
	public void Launch_ScreenModeAndFilteringComeFromTheDisplay(int width, int height, int ratio, string full, string window, FilterMode windowFilter)
	{
		using (Play play = new Play("Loading", width, height))
		{
			play.Do("wait 0.02");
			Assert.Equal(ratio, PlayerPrefs.GetInt("screenRatio"));
			Assert.Equal(full, play.Heard.Last());
			Assert.Equal(FilterMode.Bilinear, play.Find("screenChange").GetComponent<screenFilter>().bgingame.mainTexture.filterMode);
		}
		// LoadnigRun 1 with Screen 0 stands for a later launch that had asked for a window.
		using (Play play = new Play("Loading", width, height, ("LoadnigRun", 1), ("Screen", 0)))
		{
			play.Do("wait 0.02");
			Assert.Equal(window, play.Heard.Last());
			Assert.Equal(windowFilter, play.Find("screenChange").GetComponent<screenFilter>().splashnorlator.mainTexture.filterMode);
			// The filtering chosen at launch also reaches the menu's buttons.
			Application.LoadLevel("StartGame");
			play.Do("wait 0.04");
			Assert.Equal(windowFilter, play.Find("button_settings_MUSIC").renderer.material.mainTexture.filterMode);
		}
	}

	[Fact]
	public void MenuStart_SeedsOnlyOnTheFirstRun()
	{
		using Play play = new Play("StartGame", ("fRun", 2), ("MUSIC_on", 0), ("SFX_on", 0), ("difficulty", 3));
		play.Do("wait 0.1");
		Assert.False(PlayerPrefs.HasKey("Score1"));
		Assert.Null(play.Find("BG_Music"));
		Assert.Equal("musicOff (Instance)", play.Find("button_settings_MUSIC").renderer.material.name);
		Assert.Equal("soundOff (Instance)", play.Find("button_settings_SFX").renderer.material.name);
		Assert.Equal("difficulty3 (Instance)", play.Find("difficulty").renderer.material.name);
	}

	[Fact]
	public void TapMenu_ARunInProgressOpensThePlayMenu_AndDifficultyWrapsUnsavedUntilANewGame()
	{
		using (Play play = new Play("StartGame", ("fRun", 2), ("stage_n", 4), ("level_n", 2), ("difficulty", 3), ("Lives", 2)))
		{
			// With a run in progress, Play stays in the menu scene and opens the resume and new
			// game choices.
			play.Do("wait 0.1", "click button_play");
			Assert.Equal("scene StartGame", play.Heard.Last());
			Assert.NotNull(play.Find("button_resume_game"));
			// The difficulty wraps from 3 to 1 on screen, but the stored value stays 3.
			play.Do("click closeMenuPlay", "click difficulty");
			Assert.Null(play.Find("button_resume_game"));
			Assert.Equal("difficulty1 (Instance)", play.Find("difficulty").renderer.material.name);
			Assert.Equal(3, PlayerPrefs.GetInt("difficulty"));
			// A new game stores the difficulty shown, 1, and restarts the run at stage 1, level 1,
			// three lives and score 0.
			play.Do("click button_play", "click button_new_game");
			Assert.Equal("scene Stage1", play.Heard.Last());
			Assert.Equal(new[] { 1, 1, 1, 3, 0 }, new[] { "difficulty", "stage_n", "level_n", "Lives", "score" }.Select(PlayerPrefs.GetInt));
		}
		using (Play play = new Play("StartGame", ("fRun", 2), ("stage_n", 4), ("level_n", 2), ("Lives", 2)))
		{
			// Resume goes straight to the stored stage 4, level 2.
			play.Do("wait 0.1", "click button_play", "click button_resume_game", "wait 0.5");
			Assert.Equal("scene Stage1", play.Heard.Last());
			Assert.Equal("4 - 2", play.Text("Text_7level_n"));
		}
	}

	[Fact]
	public void StartGenerator_DealsEveryLevelFromTheTable()
	{
		using Play play = new Play("Stage1", Play.Run());
		play.Do("wait 0.02");
		cardGenerator._levelComplite = 0;
		cardGenerator generator = play.Find("Game").GetComponent<cardGenerator>();
		Dictionary<(int, int, int), int> times = new Dictionary<(int, int, int), int>();
		// The loops deal 20 × 5 × 3 = 300 boards and record the time given to each.
		for (int stage = 1; stage <= 20; stage++)
			for (int level = 1; level <= 5; level++)
				for (int difficulty = 1; difficulty <= 3; difficulty++)
				{
					PlayerPrefs.SetInt("stage_n", stage);
					PlayerPrefs.SetInt("level_n", level);
					cardGenerator.difnumber = difficulty;
					generator.allCards.SetActiveRecursively(true);
					generator.StartGenerator();
					times[(stage, level, difficulty)] = cardSelection.timeLeft;
					List<Transform> holders = cardGenerator.GroupCardClone.transform.Cast<Transform>().ToList();
					List<GameObject> cards = holders.SelectMany(h => h.Cast<Transform>()).Select(t => t.gameObject).ToList();
					// Every dealt card has its own holder, and each card name appears exactly
					// twice.
					Assert.Equal(cardGenerator.cardsLeft, cards.Count);
					Assert.All(cards.GroupBy(c => c.name), pair => Assert.Equal(2, pair.Count()));
					// The layout table is chosen by (stage - 1) × 5 + level, so stage 12 level 3
					// uses cardLocations58.
					Assert.Same(typeof(cardGenerator).GetField("cardLocations" + ((stage - 1) * 5 + level)).GetValue(generator), generator.cardLocations);
					// Holder positions are compared with the first cards.Count locations as sorted
					// strings, so the dealing order does not count.
					Assert.Equal(Enumerable.Range(0, cards.Count).Select(i => ((Vector3)generator.cardLocations[i]).ToString()).OrderBy(p => p),
						holders.Select(h => h.position.ToString()).OrderBy(p => p));
					// Stages 1 to 5 and every fifth stage use set 1, stages 6 to 9 use set 2,
					// stages 11 to 14 use set 3, and stages 16 to 19 use set 4.
					Material[] set = stage % 5 == 0 || stage < 6 ? generator.CardMaterials1 : stage < 10 ? generator.CardMaterials2
						: stage < 15 ? generator.CardMaterials3 : generator.CardMaterials4;
					Assert.Same(set, cards[0].renderer.sharedMaterials);
					// Unity's Destroy takes effect at the end of the frame, so the short wait
					// clears the group before the next deal.
					Object.Destroy(cardGenerator.GroupCardClone);
					play.Do("wait 0.02");
				}
		// At every stage and level, each harder difficulty gives strictly less time than the one
		// before.
		Assert.All(times.Keys.Where(k => k.Item3 < 3), k => Assert.True(times[k] > times[(k.Item1, k.Item2, k.Item3 + 1)]));
		// These are sample times for difficulties 1, 2 and 3 at stage 1 level 1, stage 12 level 3
		// and stage 20 level 5.
		Assert.Equal(new[] { 100, 40, 15, 150, 65, 35, 210, 125, 65 },
			new[] { (1, 1), (12, 3), (20, 5) }.SelectMany(k => new[] { 1, 2, 3 }.Select(d => times[(k.Item1, k.Item2, d)])));
	}

	[Fact]
	public void Pairs_PointsByDifficultyAndMultiplier_AMissHalvesItWithAFloorOfOne()
	{
		using (Play play = new Play("Stage1", Play.Run(difficulty: 3, multiplier: 5)))
		{
			play.WaitForBoard();
			string[] cards = play.Pairs().ToArray();
			play.Match(cards[0]);
			// The first pair scores 8050 × 5 × 3 = 120750 and raises the multiplier from 5 to 6.
			Assert.Equal(8050 * 5 * 3, cardGenerator.score);
			// Each miss halves the multiplier: 6 becomes 3, 3 becomes 1, and 1 would become 0 but
			// stays at 1.
			foreach (string expected in new[] { "3x", "1x", "1x" })
			{
				play.Do($"click {cards[1]}", $"click {cards[2]}", "wait 1.5");
				Assert.Equal(expected, play.Text("scoreGUIX"));
			}
		}
		using (Play play = new Play("Stage1", Play.Run(difficulty: 1, multiplier: 2)))
		{
			play.WaitForBoard();
			play.Match(play.Pairs()[0]);
			// At difficulty 1 and multiplier 2 a pair scores 8050 × 1 × 2 = 16100.
			Assert.Equal(8050 * 2, cardGenerator.score);
		}
	}

	[Theory]
	[InlineData(1, 4)]
	[InlineData(3, 3)]
	public void GameWon_ClearingLevelFiveShowsTheStageScreenWithAnExtraLifeBelowDifficultyThree(int difficulty, int lives)
	{
		using Play play = new Play("Stage1", Play.Run(stage: 3, level: 5, difficulty: difficulty));
		play.WaitForBoard();
		foreach (string card in play.Pairs()) play.Match(card);
		// The 2.5-second wait lets the stage screen appear after the last pair.
		play.Do("wait 2.5");
		Assert.True(play.Find("BG_Stage_Win").active);
		Assert.Equal("3", play.Text("BG_Stage_Win_Text"));
		// Clearing level 5 of stage 3 stores stage 4, level 1. Lives go from 3 to 4 at difficulty
		// 1 and stay at 3 at difficulty 3.
		Assert.Equal(new[] { 4, 1, lives }, new[] { "stage_n", "level_n", "Lives" }.Select(PlayerPrefs.GetInt));
		play.Do("click Game", "wait 0.5");
		Assert.Equal("scene Stage1", play.Heard.Last());
		Assert.Equal("4 - 1", play.Text("Text_7level_n"));
	}

	[Fact]
	public void GameWon_TheLastLevelWinsTheGameAndResetsTheRun()
	{
		using Play play = new Play("Stage1", Play.Run(stage: 20, level: 5, score: 1000));
		play.WaitForBoard();
		foreach (string card in play.Pairs()) play.Match(card);
		play.Do("wait 2.5");
		int score = cardGenerator.score;
		// 171 is 1 + 2 + … + 18. At difficulty 2 each pair scores 8050 × 2 times a multiplier that
		// climbs by one per pair, so 18 pairs at multipliers 1 to 18 add 16100 × 171 to the
		// starting 1000.
		Assert.Equal(1000 + 16100 * 171, score);
		Assert.True(play.Find("GameWinGroup").active);
		Assert.Equal(score.ToString("N0"), play.Text("Game_Win_FinalScore"));
		// The final score is saved, and the run is reset to score 0, multiplier 1, stage 1, level
		// 1 and three lives.
		Assert.Equal(new[] { score, 0, 1, 1, 1, 3 }, new[] { "FinalScore", "score", "increaceScore", "stage_n", "level_n", "Lives" }.Select(PlayerPrefs.GetInt));
		play.Do("click Game", "wait 0.1");
		Assert.Equal("scene ScoreInGame", play.Heard.Last());
	}

	[Fact]
	public void GameLost_TheLastLifeEndsTheGameAndResetsTheRun()
	{
		using Play play = new Play("Stage1", Play.Run(stage: 2, level: 3, lives: 1, score: 5000, multiplier: 4));
		play.WaitForBoard();
		// With one life left the 43-second wait runs out the clock, and the game is over.
		play.Do("wait 43");
		Assert.True(play.Find("GameOverGroup").active);
		// The final score keeps the 5000 the run started with, shown with digit grouping.
		Assert.Equal("5,000", play.Text("GameOver_FinalScore"));
		Assert.Equal(new[] { 5000, 0, 1, 1, 1, 3 }, new[] { "FinalScore", "score", "increaceScore", "stage_n", "level_n", "Lives" }.Select(PlayerPrefs.GetInt));
		play.Do("click Game", "wait 0.1");
		Assert.Equal("scene ScoreInGame", play.Heard.Last());
	}

	[Fact]
	public void Timer_BlinksOnlyUnderTenSeconds()
	{
		using Play play = new Play("Stage1", Play.Run());
		play.WaitForBoard();
		// Second samples the timer text 50 times, 0.02 seconds apart, which covers one second. A
		// blank sample is a blink frame.
		List<string> Second() => Enumerable.Range(0, 50).Select(_ => { play.Do("wait 0.02"); return play.Text("timeGUI"); }).ToList();
		Assert.DoesNotContain("", Second());
		// 40 - 1 - 30 leaves about 9 seconds, below ten, so blank frames and 00:0x both appear.
		play.Do("wait 30");
		List<string> shown = Second();
		Assert.Contains("", shown);
		Assert.Contains(shown, t => t.StartsWith("00:0"));
	}

	[Fact]
	public void PauseMenu_FocusLossPauses_AndMainMenuSavesTheRunAndUnpausesAudio()
	{
		using Play play = new Play("Stage1", Play.Run(stage: 5, level: 3, lives: 2));
		play.WaitForBoard();
		// Losing focus pauses the game as the pause button does, stopping time and showing the
		// pause menu.
		play.Do("focus off");
		Assert.True(cardSelection.inPause);
		Assert.Equal(0, Time.timeScale);
		Assert.True(play.Find("Pause_GameObj").active);
		play.Do("hover Pause_Game_resume");
		Assert.Equal(105, play.Find("Pause_Game_resume").transform.position.y);
		// ResetSave rewrites the stored run first. Finding stage 5, level 3 and two lives
		// afterwards shows that Main Menu saves the run being played.
		play.Do("focus on", "send Game ResetSave", "click Pause_Game_main_menu");
		Assert.Equal(new[] { 5, 3, 2 }, new[] { "stage_n", "level_n", "Lives" }.Select(PlayerPrefs.GetInt));
		Assert.Equal("scene StartGame", play.Heard.Last());
		Assert.Equal(1, Time.timeScale);
		// The hover sound heard back in the menu shows that audio is no longer paused.
		play.Do("wait 0.1", "hover button_credits");
		Assert.Equal("sound soundAudioSource2", play.Heard.Last());
	}

	/// <summary>
	/// Each row gives a final score, the expected names, its shown text and `at`, the number of
	/// seeded entries that stay above it.
	/// </summary>
	[Theory]
	[InlineData(990000, new[] { "Daffy Duck", "X", "Leo", "Cassie", "Eddy" }, "990,000", 1)]
	[InlineData(500000, new[] { "Daffy Duck", "Leo", "X", "Cassie", "Eddy" }, "500,000", 2)]
	[InlineData(40000, new[] { "Daffy Duck", "Leo", "Cassie", "X", "Eddy" }, "40,000", 3)]
	[InlineData(20000, new[] { "Daffy Duck", "Leo", "Cassie", "Eddy", "X" }, "20,000", 4)]
	public void ScoreBoard_AScoreTakesItsPlaceAndTheLowerEntriesMoveDown(int finalScore, string[] names, string shown, int at)
	{
		using Play play = Play.Board(finalScore);
		play.Do("type X", "key enter", "wait 0.1");
		Assert.Equal(names, Texts(play, "Name"));
		// These are the seeded scores. The new score goes in after the first `at` of them, and the
		// lowest one drops off.
		string[] scores = { "1,000,000", "985,000", "475,520", "38,500", "15,750" };
		Assert.Equal(scores.Take(at).Append(shown).Concat(scores.Skip(at).Take(4 - at)), Texts(play, "Score"));
	}

	[Fact]
	public void ScoreBoard_ATieDoesNotPlace()
	{
		using Play play = Play.Board(15750);
		// 15,750 equals the fifth score and does not beat it, so no name entry appears and the
		// board is unchanged.
		Assert.Null(play.Find("entarname"));
		Assert.NotNull(play.Find("clicktocontinue"));
		Assert.Equal(new[] { "Daffy Duck", "Leo", "Cassie", "Eddy", "Garfield" }, Texts(play, "Name"));
	}

	[Fact]
	public void ScoreBoard_NameEntryTakesBackspaceCapsAtFourteenAndEndsOnOk()
	{
		using Play play = Play.Board(2000000);
		play.Do("type Tom", "key backspace");
		Assert.Equal("To", play.Text("TextName"));
		// The name is capped at fourteen characters: "To" plus the first twelve letters.
		play.Do("type abcdefghijklmnop");
		Assert.Equal("Toabcdefghijkl", play.Text("TextName"));
		// Clicking OK ends the entry, saves the name as the new top entry and shows the prompt to
		// continue.
		play.Do("click buttonOK", "wait 0.1");
		Assert.Null(play.Find("entarname"));
		Assert.Equal("Toabcdefghijkl", PlayerPrefs.GetString("Name1"));
		Assert.NotNull(play.Find("clicktocontinue"));
	}
}
