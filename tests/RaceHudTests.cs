/*
 * Drives the race front end through scenes built in code. It covers the race starter resetting
 * shared state, the HUD countdown and the finish saving stars and best times, the result screen
 * typing its texts and popping stars, and the HUD layout per mode. It also covers the two position
 * trackers that rank the player and move markers, and the knock-out label. Tests share state
 * through statics such as Constant_Init, Monitor and MusicPlayingScript.source, so they set those
 * first and create components with Make and Add. They then advance frames or seconds and assert on
 * labels, textures, sounds, PlayerPrefs and ad launches.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Race start, HUD, result screen, position tracker and knock-out label.
public class RaceHudTests : GameTest
{
	/// <summary>
	/// Separate clip and texture objects let asserts compare by reference which sound played or
	/// which countdown image shows.
	/// </summary>
	readonly AudioClip ting = new AudioClip("ting"), tong = new AudioClip("tong"), tick = new AudioClip("tick"), hit = new AudioClip("hit");
	readonly Texture2D one = new Texture2D("1"), two = new Texture2D("2"), three = new Texture2D("3"), go = new Texture2D("go");

	/// <summary>
	/// Creates an object carrying one component of type T and returns that component.
	/// </summary>
	static T Label<T>(string name) where T : Component
	{
		return Make(name, typeof(T)).GetComponent<T>();
	}

	/// <summary>
	/// Makes a Text at height y so layout tests can see labels move between the 300, 270 and 240
	/// rows.
	/// </summary>
	static Text Placed(string name, float y)
	{
		Text t = Label<Text>(name);
		t.rectTransform.position = new Vector3(0, y, 0);
		return t;
	}

	// The race scene: the persistent music object, the monitor with its particles, the HUD.
	buttoninput1 Race(GameObject particles)
	{
		// The countdown sounds are read back from MusicPlayingScript.source, so the music object
		// must be in the scene.
		Make("Music", typeof(MusicPlayingScript));
		// The monitor holds the particle object that is switched on after Go and off at the
		// finish.
		Add<Monitor>(Make("Monitor"), m => m.particleEffects = new[] { particles });
		return Add<buttoninput1>(Make("Hud"), h =>
		{
			h.laplabel = Label<Text>("Lap"); h.timelabel = Label<Text>("Time"); h.positionLabel = Label<Text>("Position");
			h.OneTwoThreeGo = Label<RawImage>("OneTwoThreeGo");
			h.oneNumber = one; h.twoNumber = two; h.threeNumber = three; h.go = go;
			h.ting = ting; h.tong = tong;
		});
	}

	[Fact]
	public void J21_RaceCountsDownShowsTheHudAndSavesTheWin()
	{
		// Stale values from an earlier race, which creating the starter must reset at once, before
		// any frame runs.
		Constant_Init.gameState = 2; Constant_Init.lapCount = 3; Constant_Init.playerDistanceCrossed = 50; Constant_Init.gamePaused = true;
		// The system language "it" maps to language index 5.
		PlayerPrefs.SetString("language", "it");
		GameObject particles = Make("Particles");
		particles.SetActive(false);
		Make("Race", typeof(buttoninput));
		Assert.Equal(-1, Constant_Init.gameState);
		Assert.Equal(1, Constant_Init.lapCount);
		Assert.Equal(0, Constant_Init.playerDistanceCrossed);
		Assert.False(Constant_Init.gamePaused);
		buttoninput1 hud = Race(particles);
		RawImage countdown = hud.OneTwoThreeGo;

		Frames(1);
		Assert.Equal(5, Constant_Init.selectedLang);
		Assert.Equal("game", MusicPlayingScript.targetMusicFlag);
		Assert.Equal(2, Monitor.gameStatus);
		Assert.True(countdown.enabled);
		Assert.Same(one, countdown.texture);
		// The lap label carries the position text, here the player 5th of 5.
		Assert.Equal("POS : 5 / 5", hud.laplabel.text);
		// At 4.5 s the countdown shows three after two tings. Within the next second the race
		// starts (gameState 0) with the Go image and a tong, and a second later the image hides as
		// the particles turn on.
		Seconds(4.5f);
		Assert.Same(three, countdown.texture);
		Assert.Equal(new[] { ting, ting }, MusicPlayingScript.source.oneShots);
		Assert.Equal(-1, Constant_Init.gameState);
		Seconds(1);
		Assert.Equal(0, Constant_Init.gameState);
		Assert.Same(go, countdown.texture);
		Assert.Equal(tong, MusicPlayingScript.source.oneShots.Last());
		Seconds(1);
		Assert.False(countdown.enabled);
		Assert.True(particles.activeSelf);
		Assert.Equal(3, Monitor.gameStatus);

		// Overtakes count at most once in 3 s, so going from 3rd to 1st over two frames adds one.
		// A second in first place adds about 1000 to the first-place count.
		Constant_Init.playerPosition = 3;
		Frames(1);
		Constant_Init.playerPosition = 1; // a second overtake within 3 s is not counted
		Seconds(1);
		Assert.Equal(1, Monitor.overtakeCount);
		Assert.Equal(1, Monitor.currentOvertakesCount);
		Assert.InRange(Monitor.currentNumberOneSecondsCount, 990, 1050);

		// The finish prints the clock from Constant_Strings and raises stars_1 from 2 to 3. A
		// lower time is better, so the new time replaces the stored 99999, which becomes the
		// previous best.
		Constant_Strings.MINS = 1; Constant_Strings.SECS = 2; Constant_Strings.MONOSECS = 3;
		PlayerPrefs.SetInt("stars_1", 2);
		PlayerPrefs.SetInt("bestTime_1", 99999);
		Constant_Init.gameState = 1;
		Frames(1);
		Assert.Equal("Time : 1 : 2 : 3", hud.timelabel.text);
		Assert.Equal(3, PlayerPrefs.GetInt("stars_1"));
		Assert.InRange(Monitor.timeTaken, 240, 260); // from Go to the finish, in hundredths
		Assert.Equal(Monitor.timeTaken, PlayerPrefs.GetInt("bestTime_1"));
		Assert.Equal(99999, Monitor.prevTimeTaken);
		Assert.False(particles.activeSelf);
		// The win state 21 and an interstitial come between 2.9 and 3.1 s after the finish.
		Seconds(2.9f);
		Assert.Equal(3, Monitor.gameStatus);
		Seconds(0.2f);
		Assert.Equal(21, Monitor.gameStatus);
		Assert.True(JCBridge.interstitialLaunch);
		Assert.Empty(Host.errors);
	}

	[Fact]
	public void J21_SavedLanguageWinsOverTheSystemOne()
	{
		// A saved SelectedLang of 5 overrides the system language fr, so the winner string comes
		// from the index-5 set.
		PlayerPrefs.SetString("language", "fr");
		PlayerPrefs.SetInt("SelectedLang", 5);
		Make("Race", typeof(buttoninput));
		Frames(1);
		Assert.Equal(5, Constant_Init.selectedLang);
		Assert.Equal("Vincitore", Constant_Strings.WINNER);
	}

	[Fact]
	public void J21_FinishNeverLowersTheStarsOrTheBestTime()
	{
		// Second place on level 4 raises its stars from 1 to 2. With no stored time the first
		// finish becomes the best, and the previous best reads 0.
		Constant_Init.LevelSelection = 4;
		PlayerPrefs.SetInt("stars_4", 1);
		Race(Make("Particles"));
		Frames(1);
		Constant_Init.playerPosition = 2;
		Constant_Init.gameState = 1;
		Frames(1);
		Assert.Equal(2, PlayerPrefs.GetInt("stars_4"));
		int best = PlayerPrefs.GetInt("bestTime_4");
		Assert.True(best > 0); // the first time is always the best
		Assert.Equal(0, Monitor.prevTimeTaken);

		Seconds(1);
		// A second HUD finishes the same level again, third and slower; stars and best time must
		// stay put.
		Monitor.timeTaken = 0; // a slower second finish of the level, in third place
		Constant_Init.playerPosition = 3;
		Add<buttoninput1>(Make("Hud2"), h => { h.laplabel = Label<Text>("Lap2"); h.timelabel = Label<Text>("Time2"); });
		Frames(2);
		Assert.Equal(2, PlayerPrefs.GetInt("stars_4"));
		Assert.Equal(best, PlayerPrefs.GetInt("bestTime_4"));
		Assert.True(Monitor.timeTaken > best);
	}

	[Fact]
	public void J21_LossShowsTheLoserScreenAfterTwoSeconds()
	{
		// A loss (gameState 2) in fourth waits 2 s before the loser state 23 and an interstitial,
		// and saves neither stars nor time.
		Race(Make("Particles"));
		Frames(1);
		Constant_Init.playerPosition = 4;
		Constant_Init.gameState = 2;
		Seconds(1.9f);
		Assert.Equal(0, Monitor.gameStatus);
		Seconds(0.2f);
		Assert.Equal(23, Monitor.gameStatus);
		Assert.True(JCBridge.interstitialLaunch);
		Assert.Equal(0, PlayerPrefs.GetInt("stars_1"));
		Assert.Equal(0, PlayerPrefs.GetInt("bestTime_1"));
	}

	/// <summary>
	/// Builds the result screen plus the music object, whose source collects the tick and hit
	/// sounds the asserts count.
	/// </summary>
	GameOver Results()
	{
		Make("Music", typeof(MusicPlayingScript));
		return Add<GameOver>(Make("GameOver"), g =>
		{
			g.headingLabel = Label<Text>("Heading"); g.descriptionLabel = Label<Text>("Description");
			g.timeTaken = Label<Text>("TimeTaken"); g.timeBest = Label<Text>("TimeBest");
			g.star_1 = Make("Star1").transform; g.star_2 = Make("Star2").transform; g.star_3 = Make("Star3").transform;
			g.bestTimeBadge = Make("Badge").transform;
			g.tickSound = tick; g.hitSound = hit;
		});
	}

	[Fact]
	public void J22_WinTypesThePlaceTheTimesAndPopsTheStars()
	{
		// Times are in hundredths: 6543 is 65.43 s, shown as 01:05:43, and 7000 is 01:10:00. The
		// stored best equals this time and counts as new, so the previous-best line is shown.
		ConstantStrings.setLanguageStrings(0);
		Constant_Init.LevelSelection = 3;
		PlayerPrefs.SetInt("bestTime_3", 6543);
		Monitor.timeTaken = 6543;
		Monitor.prevTimeTaken = 7000;
		Constant_Init.playerPosition = 1;
		GameOver over = Results();
		Frames(1);
		Assert.Equal(Vector3.zero, over.star_1.localScale);
		Assert.False(over.descriptionLabel.gameObject.activeSelf);

		// State 21 starts the screen, which moves to 22 and has typed only the letter W after the
		// first frame.
		Monitor.gameStatus = 21;
		Frames(1);
		Assert.Equal(22, Monitor.gameStatus);
		Assert.Equal("W", over.headingLabel.text);
		Assert.Equal("Time Taken: 01:05:43", over.timeTaken.text);
		Assert.Equal("Best Time: 01:05:43\nPrevious Best Time: 01:10:00", over.timeBest.text);

		// After 3 s the full texts are in and six ticks and four hits have played. The three stars
		// and the badge now sit at the popped scale (1.1, 1, 0).
		Seconds(3);
		Assert.Equal("Winner", over.headingLabel.text);
		Assert.Equal("1st Place", over.descriptionLabel.text);
		Assert.Equal(6, MusicPlayingScript.source.oneShots.Count(c => c == tick));
		Vector3 popped = new Vector3(1.1f, 1, 0);
		Assert.Equal(popped, over.star_1.localScale);
		Assert.Equal(popped, over.star_2.localScale);
		Assert.Equal(popped, over.star_3.localScale);
		Assert.Equal(popped, over.bestTimeBadge.localScale);
		Assert.Equal(4, MusicPlayingScript.source.oneShots.Count(c => c == hit));
		Assert.Empty(Host.errors);
	}

	[Fact]
	public void J22_OneOnOneWinAndLossPickTheirTexts()
	{
		// In one-on-one mode second place still reads as a win with an empty description. A time
		// of 2000 against a best of 1500 earns two stars and no badge.
		Monitor.oneOnOn_Flag = 1;
		Monitor.timeTaken = 2000;
		PlayerPrefs.SetInt("bestTime_1", 1500);
		Constant_Init.playerPosition = 2;
		GameOver over = Results();
		Frames(1);
		Monitor.gameStatus = 21;
		Seconds(3);
		Assert.Equal("You Won", over.headingLabel.text);
		Assert.Equal("", over.descriptionLabel.text);
		Assert.DoesNotContain("\n", over.timeBest.text); // not beaten: no previous best
		Assert.NotEqual(Vector3.zero, over.star_2.localScale);
		Assert.Equal(Vector3.zero, over.star_3.localScale);
		Assert.Equal(Vector3.zero, over.bestTimeBadge.localScale);

		// State 23 turns the same screen into the loss texts, moves it to 24 and clears the stars.
		Monitor.gameStatus = 23;
		Seconds(3);
		Assert.Equal(24, Monitor.gameStatus);
		Assert.Equal("-YOU LOSE-", over.headingLabel.text);
		Assert.Equal("Try Again You can do it !", over.descriptionLabel.text);
		Assert.Equal(Vector3.zero, over.star_1.localScale);
	}

	/// <summary>
	/// Puts the knock-out, time and position labels on the 300, 270 and 240 rows.
	/// </summary>
	static Monitor HudMonitor()
	{
		return Add<Monitor>(Make("Monitor"), m =>
		{
			m.textDisKnockOut = Placed("KnockOut", 300); m.textDisTime = Placed("Time", 270); m.textDisPosition = Placed("Position", 240);
			m.textLevelName = Label<Text>("LevelName"); m.textLevelNum = Label<Text>("LevelNum"); m.jumpButton = Label<RawImage>("Jump");
		});
	}

	[Fact]
	public void J23_ModeLabelsLevelAndJumpButtonSetUpTheHud()
	{
		// Adding NewFeatures clears the one-on-one flag at once, before any frame.
		Monitor.isOneOnOneRace = true;
		Monitor hud = HudMonitor();
		Monitor.totalOpponent = 4;
		Monitor.knouckOutOpponent = 3;
		Constant_Init.LevelSelection = 6;
		// In knock-out mode the hidden knock-out row is skipped, so time moves up to 300 and
		// position to 270. The jump button stays off since it was not requested.
		Add<NewFeatures>(Make("PlayerCar"), f =>
		{
			f.selectLevelName = SelectLevelName.knockOutRace; f.display_Time = true; f.display_Position = true;
		});
		Assert.False(Monitor.isOneOnOneRace);
		Frames(1);
		Assert.True(Monitor.isKnockOut);
		Assert.False(hud.textDisKnockOut.gameObject.activeSelf);
		Assert.True(hud.textDisTime.gameObject.activeSelf && hud.textDisPosition.gameObject.activeSelf);
		Assert.Equal(300, hud.textDisTime.rectTransform.position.y);
		Assert.Equal(270, hud.textDisPosition.rectTransform.position.y);
		Assert.Equal("KnockOut Race", hud.textLevelName.text);
		Assert.Equal("Level 6", hud.textLevelNum.text);
		Assert.True(hud.textLevelNum.enabled);
		Assert.False(hud.jumpButton.gameObject.activeSelf);
		Assert.Equal("knock Out : 0/4", hud.textDisKnockOut.text);

		// The counter line follows knouckOutOpponent each frame against totalOpponent, and the
		// level number hides within 4 s.
		Monitor.knouckOutOpponent = 2;
		Frames(1);
		Assert.Equal("knock Out : 2/4", hud.textDisKnockOut.text);
		Seconds(4);
		Assert.False(hud.textLevelNum.enabled);
	}

	[Fact]
	public void J23_LabelsCloseTheGapsAndOnlyPlayerCarSwitchesJump()
	{
		Monitor hud = HudMonitor();
		hud.jumpButton.gameObject.SetActive(false);
		// Jump requested on the object named PlayerCar switches the button on, and with time
		// hidden the position label closes up to 270.
		Add<NewFeatures>(Make("PlayerCar"), f =>
		{
			f.selectLevelName = SelectLevelName.oneOnOne; f.display_knockOut = true; f.display_Position = true; f.jumpButton = true;
		});
		Frames(1);
		Assert.True(Monitor.isOneOnOneRace);
		Assert.Equal("One On One", hud.textLevelName.text);
		Assert.Equal(300, hud.textDisKnockOut.rectTransform.position.y);
		Assert.Equal(270, hud.textDisPosition.rectTransform.position.y);
		Assert.True(hud.jumpButton.gameObject.activeSelf);

		// A second NewFeatures on another object still sets mode, name and rows. Its unset jump
		// flag leaves the button as PlayerCar set it.
		Add<NewFeatures>(Make("Rival"), f => { f.selectLevelName = SelectLevelName.TimeTrial; f.display_Position = true; });
		Frames(1);
		Assert.Equal("Time Trial", hud.textLevelName.text);
		Assert.Equal(300, hud.textDisPosition.rectTransform.position.y);
		Assert.False(hud.textDisKnockOut.gameObject.activeSelf);
		Assert.True(hud.jumpButton.gameObject.activeSelf);
	}

	/// <summary>
	/// Five minimap dots: four rivals and, last, the player.
	/// </summary>
	static RectTransform[] Dots()
	{
		return Enumerable.Range(0, 5).Select(i => Label<Image>("Dot" + i).rectTransform).ToArray();
	}

	/// <summary>
	/// A 20 by 200 bar along which the minimap dots move.
	/// </summary>
	static positiontracker1 MiniMap(RectTransform[] dots)
	{
		GameObject bar = Make("Map", typeof(RawImage));
		((RectTransform)bar.transform).sizeDelta = new Vector2(20, 200);
		return Add<positiontracker1>(bar, p => p.CarColor = dots);
	}

	[Fact]
	public void J25_TrackersPlaceThePlayerAndMoveTheMarkers()
	{
		// Two laps of 1000 make a 2000 race. Rivals at 900, 1500 and, level with the player, 500
		// count ahead, so the player is 4th.
		Constant_Init.gameState = 0;
		Constant_Init.noOfLaps = 2;
		Constant_Init.TotalTrackLength = 1000;
		Constant_Init.cPlayerDistanceCrossed = new float[] { 100, 900, 500, 1500 };
		Constant_Init.playerDistanceCrossed = 500;
		GUITexture[] marks = Enumerable.Range(0, 5).Select(i => Label<GUITexture>("Mark" + i)).ToArray();
		GameObject bar = Make("Bar");
		Add<positiontracker>(bar, p => p.CarColor = marks);
		Frames(1);
		Assert.Equal(4, Constant_Init.playerPosition); // a rival level with the player counts ahead
		// Every marker height fits 7 + 0.15 × distance: 100 gives 22, 500 gives 82, 900 gives 142
		// and 1500 gives 232. The fifth marker is the player at 500.
		Assert.Equal(new[] { 22f, 142f, 82f, 232f, 82f }, marks.Select(m => m.pixelInset.y));
		bar.SetActive(false);

		// With three cars only dots 0, 1 and the player's are shown. One rival at 500 is ahead of
		// 250, so the player is 2nd, and the player at an eighth of the 2000 race sits at -71.
		Constant_Init.noOfCars = 3;
		Constant_Init.cPlayerDistanceCrossed = new float[] { 500, 100, 0, 0 };
		Constant_Init.playerDistanceCrossed = 250;
		RectTransform[] dots = Dots();
		MiniMap(dots);
		Frames(1);
		Assert.Equal(new[] { true, true, false, false, true }, dots.Select(d => d.gameObject.activeSelf));
		Assert.Equal(2, Constant_Init.playerPosition);
		Assert.Equal(new[] { -46f, -86f, -95f, -95f, -71f }, dots.Select(d => d.anchoredPosition.y));
	}

	[Fact]
	public void J25_PlaceHoldsAfterTheRaceAndMarkersStopAtTheFinish()
	{
		// After the finish (gameState 1) the held place stays 1 although a rival is ahead.
		Constant_Init.gameState = 1;
		Constant_Init.playerPosition = 1;
		Constant_Init.noOfLaps = 2;
		Constant_Init.cPlayerDistanceCrossed = new float[] { 600, 900, 0, 0 };
		Constant_Init.playerDistanceCrossed = 100;
		RectTransform[] dots = Dots();
		MiniMap(dots);
		Frames(1);
		Assert.Equal(1, Constant_Init.playerPosition);
		Assert.Equal(0, dots[4].anchoredPosition.y); // no track length yet: nothing moves

		// At 400 per lap the race is 800, so the player's 100 is again an eighth and gives -71 as
		// in the previous test.
		Constant_Init.TotalTrackLength = 400;
		Frames(1);
		Assert.Equal(52, dots[0].anchoredPosition.y); // 600 is in the second lap
		Assert.Equal(0, dots[1].anchoredPosition.y); // 900 is past the finish
		Assert.Equal(-71, dots[4].anchoredPosition.y);
	}

	ChangePlayerColor KnockOutLabel()
	{
		// The popup prefab needs a GUIText; the first frame clones it and writes S+100.
		GameObject prefab = Make("timePopUpLabel", typeof(GUIText));
		Text label = Placed("KnockOutLabel", 200);
		return Add<ChangePlayerColor>(Make("Player"), p => { p.label_knockOut = label; p.timePopUpLabel = prefab.transform; });
	}

	[Fact]
	public void J26_KnockOutLabelRisesThenHides()
	{
		ChangePlayerColor player = KnockOutLabel();
		Text label = player.label_knockOut;
		Frames(1);
		Assert.Equal("timePopUpLabel(Clone)", player.label11.self.name);
		Assert.Equal("S+100", player.label11.self.guiText.text);
		Assert.False(label.gameObject.activeSelf);

		// Raising knockOut shows the name and clears the flag. The label rises from 200 to about
		// 260 in 0.5 s, then hides and returns to 200 before 1.05 s.
		Constant_Init.knockedOutCarName = "Opponent 2 Knocked Out";
		Constant_Init.knockOut = true;
		Frames(1);
		Assert.False(Constant_Init.knockOut);
		Assert.True(label.gameObject.activeSelf);
		Assert.Equal("Opponent 2 Knocked Out", label.text);
		Seconds(0.5f);
		Assert.InRange(label.rectTransform.position.y, 250, 270);
		Seconds(0.55f);
		Assert.False(label.gameObject.activeSelf);
		Assert.Equal(new Vector3(0, 200, 0), label.rectTransform.position);
	}

	[Fact]
	public void J26_KnockOutDuringTheRiseWaitsItsTurn()
	{
		ChangePlayerColor player = KnockOutLabel();
		Text label = player.label_knockOut;
		Frames(1);
		// A knock-out raised while the label is still rising stays pending. The flag stays set
		// until the current rise ends, then the new name is shown and rises the same way.
		Constant_Init.knockOut = true;
		Seconds(0.5f);
		Constant_Init.knockedOutCarName = "Opponent 3 Knocked Out";
		Constant_Init.knockOut = true;
		Frames(1);
		Assert.True(Constant_Init.knockOut);
		Seconds(0.6f);
		Assert.False(Constant_Init.knockOut);
		Assert.True(label.gameObject.activeSelf);
		Assert.Equal("Opponent 3 Knocked Out", label.text);
		Seconds(0.5f);
		Assert.InRange(label.rectTransform.position.y, 250, 270);
	}
}
