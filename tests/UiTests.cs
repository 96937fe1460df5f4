/*
 * Tests for the game's UI scripts, run on a simulated Unity host. Each test builds GameObjects
 * through the helper factories below, drives input through the Fire1 button, touches or direct
 * messages, and advances the clock by frames or seconds. It then asserts on static game state:
 * Monitor's fields, PlayerPrefs, the loaded level name and the one-shots heard on
 * MusicPlayingScript.source. The factories put buttons in one row at y = 100, so Click(x) and
 * Finger(x, phase) reach a button by its x alone.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// UI buttons, sound, laps, the level carousel, stats labels and tap to resume.
public class UiTests : GameTest
{
	/// <summary>
	/// Clicks matches one-shots against these instances, so blast effects never count as button
	/// clicks.
	/// </summary>
	static readonly AudioClip click = new AudioClip("click"), blast = new AudioClip("blast");

	static MusicPlayingScript Music()
	{
		// Adds the music player with the shared clips and returns it, which lets tests read its
		// AudioSource or destroy checks against it.
		return Add<MusicPlayingScript>(Make("Music"), m => { m.bgMusic = new AudioClip("menu"); m.blastEffect = blast; m.buttonEffect = click; });
	}

	// The scene's monitor with its loading panel (returned) and alert panel, both hidden.
	static GameObject Hud(GameObject alert = null)
	{
		// The loading panel starts hidden so a test can tell that a scene-loading button switched
		// it on.
		GameObject loading = Make("Loading");
		loading.SetActive(false);
		Add<Monitor>(Make("Monitor"), m => { m.loadingPanel = loading; m.alertPanel = alert; });
		return loading;
	}

	// A RawImage showing "up" at (x, y), 100 pixels square, made a button by T.
	static T Button<T>(float x, float y, System.Action<T> init) where T : ButtonListener
	{
		// The RawImage is needed because the button scripts swap its texture while held or
		// toggled; tests check the "up" name to see it restored.
		GameObject go = Make("Button", typeof(RawImage));
		go.GetComponent<RawImage>().texture = new Texture("up");
		go.transform.position = new Vector3(x, y, 0);
		return Add<T>(go, init);
	}

	static ButtonResponder Responder(int number, float x, Texture held = null)
	{
		// y is fixed at 100 to match Click(x) and Finger; held may be null, in which case the
		// button has no held texture.
		return Button<ButtonResponder>(x, 100, b => { b.buttonNumber = number; b.heldTexture = held; });
	}

	/// <summary>
	/// Clicks at the row where Responder and Toggle place their buttons.
	/// </summary>
	static void Click(float x) { Click(x, 100); }

	static void Finger(float x, TouchPhase phase)
	{
		// Sets a single touch and runs one frame, so each phase is seen by the listeners in a
		// frame of its own.
		Input.SetTouches(new Touch(new Vector2(x, 100), phase));
		Frames(1);
	}

	/// <summary>
	/// Counts by reference to the click clip, so a clip that is merely named "click" is not
	/// counted.
	/// </summary>
	static int Clicks() { return MusicPlayingScript.source.oneShots.FindAll(c => c == click).Count; }

	[Fact]
	public void J17_RawImageButtonShrinksWhileHeldAndActsOnClick()
	{
		Music();
		GameObject loading = Hud();
		Texture held = new Texture("held");
		ButtonResponder rear = Responder(4, 200, held);
		RawImage image = rear.GetComponent<RawImage>();
		Texture up = image.texture;

		// Button 4 held for 0.75 s: the rear camera flag is on, the held texture shows and the
		// button has shrunk to 0.8 scale.
		Press(200, 100);
		Seconds(0.75f);
		Assert.True(Monitor.backCam);
		Assert.Same(held, image.texture);
		Assert.Equal(0.8f, rear.transform.localScale.x, 3);

		// Release ends the hold, restores the texture and plays one click; the scale then takes
		// until 0.55 s later to be back at 1.
		Input.SetButton("Fire1", false);
		Frames(1);
		Assert.False(Monitor.backCam);
		Assert.Same(up, image.texture);
		Assert.Equal(1, Clicks());
		Seconds(0.55f);
		Assert.Equal(1f, rear.transform.localScale.x, 3);

		Press(200, 100); // dragged off and released in one frame: the hold ends
		Input.mousePosition = new Vector3(500, 100, 0);
		Input.SetButton("Fire1", false);
		Frames(2);
		Assert.False(Monitor.backCam);

		// A paused time scale is set first so the test can see button 3 restore it to 1 when it
		// loads FirstScene.
		Time.timeScale = 0.001f;
		Responder(3, 400);
		Click(400);
		Assert.True(loading.activeSelf);
		Assert.Equal("FirstScene", Application.loadedLevelName);
		Assert.Equal(1f, Time.timeScale);
		// Two clicks: the button 4 release and button 3; the drag-off release adds none.
		Assert.Equal(2, Clicks());
		// No errors were logged by the host during any of these steps.
		Assert.Empty(Host.errors);
	}

	[Fact]
	public void ButtonListener_FollowsTouchesOnPhonesOnly()
	{
		Music();
		Hud();
		Texture held = new Texture("held");
		ButtonResponder rear = Responder(4, 200, held);
		Finger(200, TouchPhase.Began);
		Assert.False(Monitor.backCam); // off the phones only the mouse counts

		foreach (RuntimePlatform phone in new[] { RuntimePlatform.IPhonePlayer, RuntimePlatform.Android })
		{
			// Clicks are counted relative to the start of each pass, since the first phone's pass
			// already added one.
			Application.platform = phone;
			int clicks = Clicks();
			Finger(200, TouchPhase.Began);
			Finger(200, TouchPhase.Stationary);
			Assert.True(Monitor.backCam);
			Assert.Same(held, rear.GetComponent<RawImage>().texture);
			Finger(200, TouchPhase.Ended);
			Assert.False(Monitor.backCam);
			Assert.Equal(clicks + 1, Clicks());

			Finger(200, TouchPhase.Began);
			Finger(500, TouchPhase.Moved); // slides off: exit, and no click on release
			Assert.False(Monitor.backCam);
			Assert.Equal("up", rear.GetComponent<RawImage>().texture.name);
			Finger(500, TouchPhase.Ended);
			Assert.Equal(clicks + 1, Clicks());
		}
	}

	/// <summary>
	/// Records OnButtonUp calls, so the test can see which touch ends count as a release of this
	/// button.
	/// </summary>
	class UpCounter : ButtonListener { public int ups; public override void OnButtonUp() { ups++; } }

	[Fact]
	public void ButtonListener_AnotherFingerLiftedElsewhereLeavesTheHeldButtonDown()
	{
		Application.platform = RuntimePlatform.IPhonePlayer;
		UpCounter button = Button<UpCounter>(200, 100, null);
		Finger(200, TouchPhase.Began);
		// A second finger lifts at x = 600, off the button, while the first stays still on it;
		// that must not release the button.
		Input.SetTouches(new Touch(new Vector2(200, 100), TouchPhase.Stationary), new Touch(new Vector2(600, 100), TouchPhase.Ended));
		Frames(1);
		Assert.Equal(0, button.ups);
		Finger(200, TouchPhase.Ended);
		Assert.Equal(1, button.ups);
	}

	[Fact]
	public void ButtonResponder_MenuAndLevelButtonsLoadTheirScenes()
	{
		Music();
		// Button 1 is expected to load AreaScene and button 2 HelpScene; each pass makes its own
		// monitor and loading panel so the check is on this pass's panel.
		foreach (int number in new[] { 1, 2 })
		{
			GameObject loading = Hud();
			Responder(number, 100);
			Click(100);
			Assert.True(loading.activeSelf);
			Assert.Equal(number == 1 ? "AreaScene" : "HelpScene", Application.loadedLevelName);
		}

		// level_2 is loaded first so that button 7 has a level to reload, which also removes the
		// restart button itself.
		Application.LoadLevel("level_2");
		Frames(1);
		Time.timeScale = 0.001f;
		Hud();
		ButtonResponder restart = Responder(7, 100);
		Click(100);
		Assert.False(restart); // the level was loaded again
		Assert.Equal("level_2", Application.loadedLevelName);
		Assert.Equal(1f, Time.timeScale);

		// With level 2 selected, button 8 unlocks Mission-3, stores 3 as the selection and loads
		// level_3.
		Constant_Init.LevelSelection = 2;
		PlayerPrefs.SetInt("SelectedLevel", 2);
		Hud();
		Responder(8, 100);
		Click(100);
		Assert.Equal(1, PlayerPrefs.GetInt("Mission-3"));
		Assert.Equal(3, PlayerPrefs.GetInt("SelectedLevel"));
		Assert.Equal("level_3", Application.loadedLevelName);
		// Four clicks, one for each of buttons 1, 2, 7 and 8.
		Assert.Equal(4, Clicks());
	}

	[Fact]
	public void ButtonResponder_PausesOnlyInTheRaceAndAnAlertBlocksAllButClose()
	{
		Music();
		Hud();
		Responder(5, 100);
		Responder(6, 250);
		Responder(11, 400);
		Responder(100, 550);
		Click(100);
		// gameStatus 0 is left alone and no interstitial is launched; pausing needs status 3.
		Assert.Equal(0, Monitor.gameStatus); // not racing: no pause
		Assert.False(JCBridge.interstitialLaunch);

		// In the race, button 5 launches the interstitial, sets status 10 and slows time to 0.001;
		// button 6 puts back status 3 and a time scale of 1.
		Monitor.gameStatus = 3;
		Click(100);
		Assert.True(JCBridge.interstitialLaunch);
		Assert.Equal(10, Monitor.gameStatus);
		Assert.Equal(0.001f, Time.timeScale);
		Click(250);
		Assert.Equal(3, Monitor.gameStatus);
		Assert.Equal(1f, Time.timeScale);

		// Button 11 sets the jump flag only once PlayerJump.jumpCondition is true.
		Click(400);
		Assert.False(PlayerJump.jumpButton); // jumps not allowed
		PlayerJump.jumpCondition = true;
		Click(400);
		Assert.True(PlayerJump.jumpButton);

		// With alertStatus 4, button 5 has no effect and plays no click; only button 100 acts,
		// closing the alert (status 0) with a single click.
		Monitor.alertStatus = 4;
		int clicks = Clicks();
		Click(100);
		Assert.Equal(3, Monitor.gameStatus);
		Click(550);
		Assert.Equal(0, Monitor.alertStatus);
		Assert.Equal(clicks + 1, Clicks());
	}

	static ButtonToggle Toggle(int number, float x)
	{
		// heldTexture is "off", the texture shown while the toggled setting is off.
		return Button<ButtonToggle>(x, 100, t => { t.buttonNumber = number; t.heldTexture = new Texture("off"); });
	}

	[Fact]
	public void J18_MusicAndEffectsFollowTheSceneAndTheToggles()
	{
		MusicPlayingScript music = Music();
		ButtonToggle musicToggle = Toggle(1, 100), effectsToggle = Toggle(2, 300);
		Frames(1);
		// The menu track is the first AudioSource on the music object; targetMusicFlag "game"
		// stops it and "menu" restarts it.
		AudioSource menuMusic = (AudioSource)music.gameObject.GetComponents(typeof(AudioSource))[0];
		Assert.True(menuMusic.isPlaying);
		MusicPlayingScript.targetMusicFlag = "game";
		Frames(1);
		Assert.False(menuMusic.isPlaying);
		MusicPlayingScript.targetMusicFlag = "menu";
		Monitor.playEffect = 1;
		Frames(1);
		Assert.True(menuMusic.isPlaying);
		// With playEffect set, the shared source has heard exactly three blasts and no click by
		// this point.
		Assert.Equal(new[] { blast, blast, blast }, MusicPlayingScript.source.oneShots);

		// Toggle 1 turns music off: the "off" texture, 2 saved under "music", Monitor.isMusicOn 2,
		// and the menu track stopped.
		Click(100);
		Frames(1);
		Assert.Equal("off", musicToggle.GetComponent<RawImage>().texture.name);
		Assert.Equal(2, PlayerPrefs.GetInt("music"));
		Assert.Equal(2, Monitor.isMusicOn);
		Assert.False(menuMusic.isPlaying);
		// Toggle 2 twice: first 2 is saved under "effects" and the source is muted, then
		// isEffectsOn is 1, the texture is back to "up" and the mute is lifted.
		Click(300);
		Frames(1);
		Assert.Equal(2, PlayerPrefs.GetInt("effects"));
		Assert.True(MusicPlayingScript.source.mute);
		Click(300);
		Frames(1);
		Assert.Equal(1, Monitor.isEffectsOn);
		Assert.Equal("up", effectsToggle.GetComponent<RawImage>().texture.name);
		Assert.False(MusicPlayingScript.source.mute);
		music.playButtonEffect();
		// playButtonEffect appends the click after the three blasts, at index 3.
		Assert.Equal(click, MusicPlayingScript.source.oneShots[3]);

		GameObject sounds = Make("Sounds", typeof(AudioSource));
		AudioClip[] clips = { new AudioClip("hit"), new AudioClip("click"), new AudioClip("down"), new AudioClip("start") };
		AudioControllingScript player = Add<AudioControllingScript>(sounds, a => { a.hit = clips[0]; a.clickbutton = clips[1]; a.enginePowerDown = clips[2]; a.engineStart = clips[3]; });
		// Keys 1 to 5 together give exactly the four clips in order, so one key plays nothing.
		for (int key = 1; key <= 5; key++) player.ControllingAudio(key);
		Assert.Equal(clips, sounds.GetComponent<AudioSource>().oneShots);
		// The frame rate target ends up at 60 by the end of the test.
		Assert.Equal(60, Application.targetFrameRate);
	}

	[Fact]
	public void MusicPlayingScript_KeepsOneInstanceAcrossLevels()
	{
		// The second player made in the next frame and the level load both leave only the first
		// one: it survives as MusicPlayingScript.@delegate and keeps playing.
		MusicPlayingScript first = Music();
		Frames(1);
		Music();
		Frames(1);
		Application.LoadLevel("level_1");
		Frames(1);
		Assert.True(first);
		Assert.Same(first, MusicPlayingScript.@delegate);
		Assert.Single(Host.Find(g => g.GetComponent<MusicPlayingScript>() != null));
		Assert.True(first.GetComponent<AudioSource>().isPlaying);
	}

	[Fact]
	public void ButtonToggle_StartsFromTheSavedSettingAndWaitsOutAlerts()
	{
		// A saved 2 under "music" means off, so the toggle starts with its "off" texture.
		PlayerPrefs.SetInt("music", 2);
		Music();
		ButtonToggle toggle = Toggle(1, 100);
		Frames(1);
		Assert.Equal("off", toggle.GetComponent<RawImage>().texture.name);
		// With alertStatus 4 the click is ignored; after the alert clears, the same click saves 1
		// and shows "up".
		Monitor.alertStatus = 4;
		Click(100);
		Assert.Equal(2, PlayerPrefs.GetInt("music"));
		Monitor.alertStatus = 0;
		Click(100);
		Assert.Equal(1, PlayerPrefs.GetInt("music"));
		Assert.Equal(1, Monitor.isMusicOn);
		Assert.Equal("up", toggle.GetComponent<RawImage>().texture.name);
	}

	[Fact]
	public void J19_LapButtonsKeepTheCountWithinBounds()
	{
		Text label = Make("Laps", typeof(Text)).GetComponent<Text>();
		// Both buttons share one label and a limit of 3 laps; -1 decreases and 1 increases the
		// count.
		ButtonResponderLaps minus = Button<ButtonResponderLaps>(100, 100, b => { b.buttonNumber = -1; b.totalLaps = 3; b.lapCountText = label; });
		ButtonResponderLaps plus = Button<ButtonResponderLaps>(300, 100, b => { b.buttonNumber = 1; b.totalLaps = 3; b.lapCountText = label; });
		Frames(1);
		// The count starts at 1, and the minus button is dimmed to alpha 50/255 because 1 is the
		// lower bound; clicking it keeps 1.
		Assert.Equal(ConstantStrings.LAP_COUNT + ": 1", label.text);
		Assert.Equal(50f / 255f, minus.GetComponent<RawImage>().color.a, 3);
		Click(100);
		Assert.Equal(1, Monitor.lapCount);

		// Three clicks from 1 give 2, 3, then stay at 3; the cap is saved under "lapCount" and
		// dims plus, while minus returns to full alpha.
		for (int i = 0; i < 3; i++) Click(300);
		Assert.Equal(3, Monitor.lapCount);
		Assert.Equal(3, PlayerPrefs.GetInt("lapCount"));
		Assert.Equal(ConstantStrings.LAP_COUNT + ": 3", label.text);
		Assert.Equal(50f / 255f, plus.GetComponent<RawImage>().color.a, 3);
		Assert.Equal(1f, minus.GetComponent<RawImage>().color.a, 3);
		Click(100);
		// After the cap, minus works again and gives 2.
		Assert.Equal(2, Monitor.lapCount);
	}

	// The carousel's content panel, pivot at its left edge, at mid height of an 800 x 480 screen,
	// with five levels.
	static AkLevelScroll Carousel(Text label)
	{
		// An Image gives the panel a RectTransform, which the pivot cast needs.
		GameObject panel = Make("Levels", typeof(Image));
		((RectTransform)panel.transform).pivot = new Vector2(0, 0.5f);
		panel.transform.position = new Vector3(0, 240, 0);
		return Add<AkLevelScroll>(panel, s =>
		{
			s.baseScreenSize = new Vector2(800, 480);
			s.selectLevelLabel = label;
			s.levelTextures = new Texture[] { new Texture("L1"), new Texture("L2"), new Texture("L3"), new Texture("L4"), new Texture("L5") };
			s.starTextureEmpty = new Texture("stars0");
			s.starTexture_1 = new Texture("stars1");
			s.starTexture_2 = new Texture("stars2");
			s.starTexture_3 = new Texture("stars3");
			s.lockTexture = new Texture("lock");
			s.greyOutTexture = new Texture("grey");
		});
	}

	/// <summary>
	/// Each level is a child of the panel in order; its child 0 is the star or lock badge and child
	/// 1 the caption.
	/// </summary>
	static string Badge(AkLevelScroll s, int level) { return s.transform.GetChild(level - 1).GetChild(0).GetComponent<RawImage>().texture.name; }
	static string Caption(AkLevelScroll s, int level) { return s.transform.GetChild(level - 1).GetChild(1).GetComponent<Text>().text; }

	[Fact]
	public void J20_LevelCarouselScrollsToAWonLevelAndLoadsIt()
	{
		// Levels 1 and 2 are won, level 2 has 2 stars and a best time of 6512, and level 1 is
		// selected.
		PlayerPrefs.SetInt("Mission-1", 1);
		PlayerPrefs.SetInt("Mission-2", 1);
		PlayerPrefs.SetInt("stars_2", 2);
		PlayerPrefs.SetInt("bestTime_2", 6512);
		PlayerPrefs.SetInt("SelectedLevel", 1);
		Music();
		GameObject loading = Hud();
		Text label = Make("Label", typeof(Text)).GetComponent<Text>();
		AkLevelScroll levels = Carousel(label);
		Frames(1);
		Assert.Equal(ConstantStrings.SelectArea, label.text);
		// Expected display: level 2 shows "stars2" and 6512 reads 01:05:12; level 4 shows the lock
		// and level 5 the grey badge with "Locked.".
		Assert.Equal("stars2", Badge(levels, 2));
		Assert.Equal("Best Time: 01:05:12", Caption(levels, 2));
		Assert.Equal("lock", Badge(levels, 4));
		Assert.Equal("grey", Badge(levels, 5));
		Assert.Equal("Locked.", Caption(levels, 5));

		// A 100-pixel drag to the left, held for two frames and then released, leaves the panel at
		// x = -400 after a second.
		Press(600, 240);
		Input.mousePosition = new Vector3(500, 240, 0); // drag left a little, hold, let go
		Frames(2);
		Input.SetButton("Fire1", false);
		Seconds(1);
		Assert.Equal(-400f, levels.transform.position.x);

		// A click at the screen centre opens the level now in view, level 2: its number is saved,
		// the loading panel shows and level_2 loads.
		Click(400, 240);
		Assert.True(loading.activeSelf);
		Assert.Equal(2, PlayerPrefs.GetInt("SelectedLevel"));
		Assert.Equal(2, Constant_Init.LevelSelection);
		Assert.Equal("level_2", Application.loadedLevelName);
	}

	[Fact]
	public void AkLevelScroll_FirstRunLocksLaterLevelsBehindTheAlert()
	{
		// With no saved progress, the carousel writes keys for all five levels, marks Mission-1 as
		// won and selects level 1.
		ConstantStrings.setLanguageStrings(0);
		Music();
		GameObject alert = Make("Alert");
		alert.SetActive(false);
		Hud(alert);
		AkLevelScroll levels = Carousel(Make("Label", typeof(Text)).GetComponent<Text>());
		Button<ButtonResponder>(700, 40, b => b.buttonNumber = 100);
		Frames(1);
		Assert.Equal(1, PlayerPrefs.GetInt("Mission-1"));
		Assert.True(PlayerPrefs.HasKey("Mission-5") && PlayerPrefs.HasKey("stars_5") && PlayerPrefs.HasKey("bestTime_5"));
		Assert.Equal(1, PlayerPrefs.GetInt("SelectedLevel"));
		// Level 1 starts with the empty stars badge and a zero best time; level 3 is locked and
		// level 4 greyed.
		Assert.Equal("stars0", Badge(levels, 1));
		Assert.Equal("Best Time: 00:00:00", Caption(levels, 1));
		Assert.Equal("lock", Badge(levels, 3));
		Assert.Equal("grey", Badge(levels, 4));

		Click(700, 240); // the right edge turns a page
		Seconds(0.5f);
		// The next level, not yet won, raises alert 4 with the locked texts and the alert panel,
		// and no level is loaded.
		Click(400, 240);
		Frames(1);
		Assert.Equal(4, Monitor.alertStatus);
		Assert.Equal(ConstantStrings.LEVEL_LOCKED, Monitor.responseHeading);
		Assert.Equal(ConstantStrings.COMPLETE_PREVIOUS, Monitor.responseDescription);
		Assert.True(alert.activeSelf);
		Assert.Equal("", Application.loadedLevelName);

		// Button 100 at (700, 40) closes the alert and hides its panel.
		Click(700, 40);
		Frames(1);
		Assert.False(alert.activeSelf);
		// Two more page turns bring a greyed level into view, which gives the unrevealed texts
		// instead.
		for (int i = 0; i < 2; i++) { Click(700, 240); Seconds(0.5f); }
		Click(400, 240);
		Assert.Equal(ConstantStrings.STAGE_UNREVEALED, Monitor.responseHeading);
		Assert.Equal(ConstantStrings.UNLOCK_PREVIOUS, Monitor.responseDescription);
	}

	/// <summary>
	/// Every label sits at x = 100, so a label seen at x = 500 was moved there by AkTextUpdater.
	/// </summary>
	static Text Label(int number)
	{
		GameObject go = Make("Label" + number, typeof(Text));
		go.transform.position = new Vector3(100, 100, 0);
		Add<AkTextUpdater>(go, a => a.number = number);
		return go.GetComponent<Text>();
	}

	[Fact]
	public void J24_StatsLabelsShowTheirNumbersAndSlideInDuringTheRace()
	{
		// Labels by number: 1 wrong way, 2 loading, 3 overtakes, 5 number-one seconds, 101 and 102
		// the alert texts, 1000 a fixed "Select it".
		Text wrongWay = Label(1), loading = Label(2), overtakes = Label(3), numberOne = Label(5), heading = Label(101), message = Label(102), select = Label(1000);
		Monitor.currentNumberOneSecondsCount = 1500;
		Monitor.responseHeading = "Stage Locked!";
		Monitor.responseDescription = "Complete previous stages";
		Frames(1);
		Assert.Equal(ConstantStrings.WRONG_WAY, wrongWay.text);
		Assert.Equal(ConstantStrings.LOADING + "...", loading.text);
		// 1500 is expected to read "1:500".
		Assert.Equal("@Number 1 (Secs): 1:500", numberOne.text);
		Assert.Equal("Stage Locked!", heading.text);
		Assert.Equal("Complete previous stages", message.text);
		Assert.Equal("Select it", select.text);
		Assert.Equal(500f, overtakes.transform.position.x); // waits off screen

		// In the race, an overtake brings label 3 in to x = 100 within 0.75 s, and it is back at
		// 500 two seconds later.
		Monitor.gameStatus = 3;
		Monitor.currentOvertakesCount = 2;
		Seconds(0.75f);
		Assert.Equal("Overtakes: 2", overtakes.text);
		Assert.Equal(100f, overtakes.transform.position.x, 1);
		Seconds(2);
		Assert.Equal(500f, overtakes.transform.position.x, 1);
	}

	[Fact]
	public void AkTextUpdater_OutsideTheRaceOnlyACrashSlidesIn()
	{
		// Outside the race, an overtake only updates the text; the crash label 7 still slides in
		// to x = 100.
		Text overtakes = Label(3), crashes = Label(7);
		Frames(1);
		Monitor.currentOvertakesCount = 1;
		Monitor.currentCrashCount = 1;
		Seconds(0.75f);
		Assert.Equal("Overtakes: 1", overtakes.text);
		Assert.Equal(500f, overtakes.transform.position.x);
		Assert.Equal("Crash Count: 1", crashes.text);
		Assert.Equal(100f, crashes.transform.position.x, 1);
	}

	static GameObject Tapper(GameObject canvas, int number)
	{
		// The tap button is a GUITexture under the canvas, told its number and the canvas it hides
		// on resume.
		GameObject go = Make("Tap" + number, typeof(GUITexture));
		go.transform.parent = canvas.transform;
		Add<countTouches>(go, c => { c.buttonNum = number; c.monitorCanvas = canvas.GetComponent<Canvas>(); });
		return go;
	}

	[Fact]
	public void J27_FiveAlternatingTapPairsResumeTheGame()
	{
		GameObject canvas = Make("TapCanvas", typeof(Canvas));
		GameObject one = Tapper(canvas, 1), two = Tapper(canvas, 2);
		Frames(1);
		// The tap buttons stay hidden until gameStatus is 10.
		Assert.False(one.guiTexture.enabled);
		Monitor.gameStatus = 10;
		Time.timeScale = 0.001f;
		Frames(1);
		Assert.True(one.guiTexture.enabled && two.guiTexture.enabled);

		// A tap counts only when it alternates with the other button: one, two, three pairs, then
		// one again makes 9 and the game stays paused.
		Host.Send(one, "OnMouseDown");
		Host.Send(one, "OnMouseDown"); // a repeat doesn't count
		Assert.Equal(1, countTouches.count);
		Host.Send(two, "OnMouseDown");
		Host.Send(two, "OnMouseDown");
		Assert.Equal(2, countTouches.count);
		for (int i = 0; i < 3; i++) { Host.Send(one, "OnMouseDown"); Host.Send(two, "OnMouseDown"); }
		Host.Send(one, "OnMouseDown");
		Frames(1);
		Assert.Equal(0.001f, Time.timeScale);
		// The tenth tap resumes: time scale 1, gameStatus 3, the canvas off, and on the next frame
		// the textures hide.
		Host.Send(two, "OnMouseDown");
		Frames(1);
		Assert.Equal(1f, Time.timeScale);
		Assert.Equal(3, Monitor.gameStatus);
		Assert.False(canvas.GetComponent<Canvas>().enabled);
		Frames(1);
		Assert.False(one.guiTexture.enabled);

		// After the reload, the new canvas's tap buttons are gone and only the first two remain.
		Application.LoadLevel("level_1"); // loaded again: its copies go, the kept buttons stay
		Frames(1);
		GameObject again = Make("TapCanvas", typeof(Canvas));
		Tapper(again, 1); Tapper(again, 2);
		Frames(1);
		Assert.Equal(new[] { one, two }, Host.Find(g => g.GetComponent<countTouches>() != null));
	}
}
