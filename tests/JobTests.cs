/*
 * Play-level tests for each feature of the game. Each test launches a scene through Play with its
 * own stored settings, sends commands such as "wait", "click", "hover", "type" and "key", and then
 * checks what the scripts changed. The checks cover PlayerPrefs, object names, materials,
 * transforms and TextMesh text, plus the scene, screen, sound and quit messages collected in
 * Heard. Several tests build on values proved elsewhere: the defaults seeded by the menu, the
 * 40-second timer of stage 1 level 1 at difficulty 2, and the per-pair score.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>One short test for each job of the game, run as a player would, through play/.</summary>
public class JobTests
{
	[Fact]
	public void Job01_LaunchFadesTheSplashAndOpensTheMenu()
	{
		using Play play = new Play("Loading", 1280, 1024);
		// The 1280x1024 display is requested in the constructor above. After nine seconds the game
		// has already set a 1024x768 fullscreen mode, which is the second message in Heard.
		play.Do("wait 9");
		Assert.Equal("screen 1024x768 fullscreen", play.Heard[1]);
		Assert.Equal("bg2 (Instance)", play.Find("bg").renderer.material.name);
		Assert.Equal(new Color(0, 0.2f, 0.8f, 1), play.Find("loadCamera").camera.backgroundColor);
		// The splash ends at about ten seconds, when the menu scene is loaded.
		play.Do("wait 1");
		Assert.Equal("scene StartGame", play.Heard.Last());
	}

	[Fact]
	public void Job02_MenuSeedsTheDefaultsAndShowsTheSettings()
	{
		using Play play = new Play("StartGame", ("FinalScore", 5));
		play.Do("wait 0.1");
		// These are the first-run defaults that the score board tests rely on: the top score is
		// 1,000,000 and the fifth name is Garfield.
		Assert.Equal(1000000, PlayerPrefs.GetInt("Score1"));
		Assert.Equal("Garfield", PlayerPrefs.GetString("Name5"));
		Assert.Equal(0, PlayerPrefs.GetInt("FinalScore"));
		Assert.True(play.Find("BG_Music").active);
		Assert.Equal("difficulty2 (Instance)", play.Find("difficulty").renderer.material.name);
		Assert.Equal("soundOn (Instance)", play.Find("button_settings_SFX").renderer.material.name);
		Assert.Equal("musicOn (Instance)", play.Find("button_settings_MUSIC").renderer.material.name);
	}

	[Fact]
	public void Job03_PlayStartsANewGameAndDealsTheFirstBoard()
	{
		using Play play = new Play("StartGame");
		// With no stored difficulty the seeded value is 2, so one click moves it to 3, and Play
		// saves that value.
		play.Do("wait 0.1", "click difficulty", "click button_play");
		Assert.Equal("scene Stage1", play.Heard.Last());
		Assert.Equal(3, PlayerPrefs.GetInt("difficulty"));
		play.WaitForBoard();
		Assert.Equal(4, play.Pairs().Count);
		// Difficulty 3 on stage 1 level 1 gives 15 seconds, against 40 at difficulty 2.
		Assert.Equal("00:15", play.Text("timeGUI"));
	}

	[Fact]
	public void Job04_SettingsToggleSoundAndMusic()
	{
		using Play play = new Play("StartGame");
		// Each toggle is clicked once, which turns both off; turning music off removes the
		// BG_Music object.
		play.Do("wait 0.1", "click button_settings_SFX", "click button_settings_MUSIC");
		Assert.Equal(0, PlayerPrefs.GetInt("SFX_on"));
		Assert.Equal("soundOff (Instance)", play.Find("button_settings_SFX").renderer.material.name);
		Assert.Equal(0, PlayerPrefs.GetInt("MUSIC_on"));
		Assert.Null(play.Find("BG_Music"));
		Assert.Equal("musicOff (Instance)", play.Find("button_settings_MUSIC").renderer.material.name);
		// A second click turns each toggle back on. The difficulty click moves the seeded 2 to 3
		// without saving it.
		play.Do("click button_settings_SFX", "click button_settings_MUSIC", "click difficulty");
		Assert.Equal(1, PlayerPrefs.GetInt("SFX_on"));
		Assert.True(play.Find("BG_Music").active);
		Assert.Equal("difficulty3 (Instance)", play.Find("difficulty").renderer.material.name);
	}

	[Fact]
	public void Job05_CreditsOpenAndClose()
	{
		using Play play = new Play("StartGame");
		play.Do("wait 0.1", "click button_credits");
		Assert.NotNull(play.Find("closeCredits"));
		play.Do("click closeCredits");
		Assert.Null(play.Find("closeCredits"));
	}

	[Fact]
	public void Job06_ScoresOpensTheBoardAndExitQuits()
	{
		using (Play play = new Play("StartGame"))
		{
			play.Do("wait 0.1", "click button_scores");
			Assert.Equal("scene ScoreInGame", play.Heard.Last());
		}
		// locked and Screen both start at 0, so any 1 read afterwards was written by the exit
		// button.
		using (Play play = new Play("StartGame", ("locked", 0), ("Screen", 0)))
		{
			// The window is made fullscreen before exit so that Screen reads 1 afterwards.
			Screen.fullScreen = true;
			play.Do("wait 0.1", "click button_exit");
			Assert.Equal("quit", play.Heard.Last());
			Assert.Equal(1, PlayerPrefs.GetInt("Screen"));
			Assert.Equal(1, PlayerPrefs.GetInt("locked"));
		}
	}

	[Fact]
	public void Job07_WindowButtonFlipsTheModeAndTheOwnToggleResyncs()
	{
		using Play play = new Play("Loading");
		// The 12.1-second wait goes past the splash into the menu. The click then switches to the
		// 1024x768 window and stores Screen as 0.
		play.Do("wait 12.1", "click button_window", "wait 0.1");
		Assert.Equal("screen 1024x768 windowed", play.Heard.Last(h => h.StartsWith("screen")));
		Assert.Equal(0, PlayerPrefs.GetInt("Screen"));
		GameObject button = play.Find("button_window");
		Assert.Equal("fullscreenOn (Instance)", button.renderer.material.name);
		Assert.Equal(FilterMode.Point, button.renderer.material.mainTexture.filterMode);
		// The "fullscreen" command changes the mode outside the game. The button's own toggle has
		// to resync to fullscreenOff with Bilinear filtering.
		play.Do("fullscreen", "wait 0.1");
		Assert.Equal("screen 1920x1080 fullscreen", play.Heard.Last());
		Assert.Equal("fullscreenOff (Instance)", button.renderer.material.name);
		Assert.Equal(FilterMode.Bilinear, button.renderer.material.mainTexture.filterMode);
	}

	[Fact]
	public void Job08_ALevelShowsItsBannerDealsOpensAndClosesTheBoardAndCountsDown()
	{
		using Play play = new Play("Stage1", Play.Run());
		play.Do("wait 0.4");
		Assert.True(play.Find("Text_Play_Load").active);
		Assert.Equal("1 - 1", play.Text("Text_7level_n"));
		// At 3.4 seconds the board is shown open, with the first card rotated 180 degrees. After
		// WaitForBoard it is back at 0.
		play.Do("wait 3");
		Assert.Equal(180, play.Find(play.Pairs()[0]).transform.rotation.eulerAngles.z);
		play.WaitForBoard();
		Assert.Equal(0, play.Find(play.Pairs()[0]).transform.rotation.eulerAngles.z);
		Assert.Equal(new[] { "00:40", "0", "1x", "1-1", "3" },
			new[] { "timeGUI", "scoreGUI", "scoreGUIX", "LevelGUI", "LivesGUI" }.Select(play.Text));
		// Two seconds of play take the timer from 00:40 to 00:38.
		play.Do("wait 2");
		Assert.Equal("00:38", play.Text("timeGUI"));
	}

	[Fact]
	public void Job09_APairScoresAndLeavesAMissTurnsBothBack()
	{
		using Play play = new Play("Stage1", Play.Run());
		play.WaitForBoard();
		string[] cards = play.Pairs().ToArray();
		// One pair at difficulty 2 and multiplier 1 scores 8050 × 2 × 1 = 16100, and the
		// multiplier then goes up to 2x.
		play.Match(cards[0]);
		Assert.Equal(16100, cardGenerator.score);
		Assert.Equal("2x", play.Text("scoreGUIX"));
		Assert.Contains(play.Heard, h => h.StartsWith("sound NoMatch") && h != "sound NoMatchNO");
		Assert.Null(play.Find(cards[0]));
		// cards[1] and cards[2] belong to different pairs, so this is a miss. The 2x multiplier
		// halves back to 1x and both cards play "hide".
		play.Do($"click {cards[1]}", $"click {cards[2]}", "wait 1.5");
		Assert.Equal("1x", play.Text("scoreGUIX"));
		Assert.Equal("hide", play.Find(cards[1]).animation.playing);
		Assert.Equal("sound NoMatchNO", play.Heard.Last());
	}

	[Fact]
	public void Job10_ClearingTheBoardWinsTheLevelAndDealsTheNext()
	{
		using Play play = new Play("Stage1", Play.Run());
		play.WaitForBoard();
		// Matching every pair clears the board, which raises level_n from 1 to 2 before the next
		// deal.
		foreach (string card in play.Pairs()) play.Match(card);
		Assert.Equal(2, PlayerPrefs.GetInt("level_n"));
		Assert.NotEqual("", play.Text("Text_Cool"));
		play.WaitForBoard();
		Assert.Equal("1 - 2", play.Text("Text_7level_n"));
		Assert.Equal(4, play.Pairs().Count);
	}

	[Fact]
	public void Job11_TimeOutCostsALifeAndReplaysTheLevel()
	{
		using Play play = new Play("Stage1", Play.Run());
		play.WaitForBoard();
		// 41 seconds is more than the 40 on the clock, so the level times out.
		play.Do("wait 41");
		Assert.Equal(2, PlayerPrefs.GetInt("Lives"));
		play.WaitForBoard();
		Assert.Equal("2", play.Text("LivesGUI"));
		Assert.Equal("1-1", play.Text("LevelGUI"));
		Assert.Equal(4, play.Pairs().Count);
	}

	[Fact]
	public void Job12_PauseStopsTimeAndResumeRestoresIt()
	{
		using Play play = new Play("Stage1", Play.Run());
		play.WaitForBoard();
		// While paused for three seconds the timer must stay at 00:40.
		play.Do("click pause_button", "wait 3");
		Assert.Equal(0, Time.timeScale);
		Assert.False(play.Find("_MainCamera").camera.enabled);
		Assert.True(AudioListener.pause);
		Assert.Equal("00:40", play.Text("timeGUI"));
		// After resume, 1.1 seconds of play bring the timer down to 00:39.
		play.Do("click Pause_Game_resume", "wait 1.1");
		Assert.Equal(1, Time.timeScale);
		Assert.True(play.Find("_MainCamera").camera.enabled);
		Assert.False(AudioListener.pause);
		Assert.Equal("00:39", play.Text("timeGUI"));
	}

	[Fact]
	public void Job13_ANewBestScoreTakesItsPlaceWithTheTypedName()
	{
		using Play play = Play.Board(2000000);
		play.Do("type Tom", "key enter", "wait 0.1");
		Assert.Equal(new[] { "Tom", "Daffy Duck", "Leo", "Cassie", "Eddy" }, new[] { 1, 2, 3, 4, 5 }.Select(i => play.Text("Name" + i)));
		Assert.Equal("2,000,000", play.Text("Score1"));
		Assert.Equal("1,000,000", play.Text("Score2"));
		// After the name is saved, space returns to the menu.
		play.Do("wait 0.5", "key space");
		Assert.Equal("scene StartGame", play.Heard.Last());
	}

	[Fact]
	public void Job14_CatsLettersPlatformsAndTheBannerMove()
	{
		using (Play play = new Play("StartGame"))
		{
			play.Do("wait 0.02");
			Material eyes = play.Find("CotGlaza").renderer.sharedMaterial;
			// 40 samples taken 0.02 seconds apart cover 0.8 seconds of the menu's animations.
			var frames = Enumerable.Range(0, 40).Select(_ =>
			{
				play.Do("wait 0.02");
				return (eyes.mainTextureOffset, play.Find("letter1").transform.position.y, play.Find("platform").transform.position.y);
			}).ToList();
			// The eyes step along the 0.5 row in four quarter steps and then show the 0,0 frame.
			Assert.Equal(new[] { new Vector2(0, 0.5f), new Vector2(0.25f, 0.5f), new Vector2(0.5f, 0.5f), new Vector2(0.75f, 0.5f), new Vector2(0, 0) },
				frames.Select(f => f.Item1).Distinct());
			Assert.True(frames.Select(f => f.Item2).Distinct().Count() > 10);
			// Unlike the letters, which take many heights, the platform only ever sits at 0 or at
			// 4.
			Assert.Equal(new[] { 0f, 4f }, frames.Select(f => f.Item3).Distinct().OrderBy(y => y));
		}
		using (Play play = new Play("Stage1", Play.Run()))
		{
			play.Do("wait 0.1");
			// The cats animation is started directly through cardSelection. Its texture offset
			// reaches 0.5 after 0.06 seconds and 1 after a further 0.1 seconds.
			play.Find("Game").GetComponent<cardSelection>().allcats1_func();
			play.Do("wait 0.06");
			Assert.Equal(0.5f, play.Find("allcats1").renderer.material.mainTextureOffset.x);
			play.Do("wait 0.1");
			Assert.Equal(1f, play.Find("allcats1").renderer.material.mainTextureOffset.x);
			play.Do("wait 1");
			Assert.Equal(340, play.Find("allcats2").guiTexture.pixelInset.y);
		}
	}

	[Fact]
	public void Job15_HoverLowersButtonsAndGrowsTheirColliders()
	{
		using (Play play = new Play("StartGame"))
		{
			// A hover lowers the credits button by 0.1, widens its box collider to 1.2 and plays a
			// sound.
			play.Do("wait 0.1", "hover button_credits");
			GameObject credits = play.Find("button_credits");
			Assert.Equal(-0.1f, credits.transform.position.y);
			Assert.Equal(1.2f, ((BoxCollider)credits.collider).size.x);
			Assert.Equal("sound soundAudioSource2", play.Heard.Last());
			// A "hover" with no name moves the pointer off, and the button rises back to 0.
			play.Do("hover");
			Assert.Equal(0, credits.transform.position.y);
		}
		using (Play play = new Play("Stage1", Play.Run()))
		{
			// In a level, hovering the pause button lowers it to 104.9 and tints it grey at half
			// alpha.
			play.Do("wait 0.1", "hover pause_button");
			Assert.Equal(104.9f, play.Find("pause_button").transform.position.y);
			Assert.Equal(new Color(0.55f, 0.55f, 0.55f, 0.5f), play.Find("pause_button").guiTexture.color);
		}
	}

	[Fact]
	public void Job16_ResetSaveOpensTheNextStageOnTheLastLevel()
	{
		using Play play = new Play("Stage1", Play.Run());
		// ResetSave rewrites the stored run, giving 1 second, 1 life, score 950500 and sound on.
		play.Do("wait 0.1", "send Game ResetSave");
		Assert.Equal(new[] { 1, 1, 950500, 1 }, new[] { "timeLeft", "Lives", "score", "SFX_on" }.Select(PlayerPrefs.GetInt));
		// Reloading the level shows that the stored run now points at the last level, 20 - 5.
		Application.LoadLevel("Stage1");
		play.Do("wait 0.5");
		Assert.Equal("20 - 5", play.Text("Text_7level_n"));
	}
}
