using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Menu strings, bike colour, the legacy main menu and the language buttons.
public class MenuTests : GameTest
{
	/// <summary>
	/// Builds n separate textures from name plus 0 to n-1, so an assertion can tell by reference
	/// which array element a script picked; Pics("flag", 8) gives eight, the one at index 2 being
	/// the German flag in the language tests.
	/// </summary>
	static Texture2D[] Pics(string name, int n) { return Enumerable.Range(0, n).Select(i => new Texture2D(name + i)).ToArray(); }

	/// <summary>
	/// Indices 1, 4, 5 and 0 are checked against the French, Dutch, Italian and English start
	/// labels. setSystemLanguage is then fed locale codes through the "language" preference: fr-ca
	/// gives 1, de gives 2 and pt-br gives 7. After the unknown code xx the index is still 7, the
	/// value pt-br left.
	/// </summary>
	[Fact]
	public void J2_MenuStringsFollowTheChosenLanguage()
	{
		Constant_Strings.setLanguageStrings(1);
		Assert.Equal("Démarrage", Constant_Strings.START_TEXT);
		Assert.Equal("Bouton gauche pour diriger votre\n voiture a quitté", Constant_Strings.HELP1_TEXT);
		Constant_Strings.setLanguageStrings(4); // the Dutch pack fills its fields in its constructor
		Assert.Equal("Beginnen", Constant_Strings.START_TEXT);
		Constant_Strings.setLanguageStrings(5); // the Italian pack copies instance fields
		Assert.Equal("Inizio", Constant_Strings.START_TEXT);
		Constant_Strings.setLanguageStrings(0);
		Assert.Equal("Start", Constant_Strings.START_TEXT);
		Assert.Equal("Touch Left Arrow \n To Steer your car Left", Constant_Strings.HELP1_TEXT);

		PlayerPrefs.SetString("language", "fr-ca");
		Constant_Strings.setSystemLanguage();
		Assert.Equal(1, Constant_Init.selectedLang);
		PlayerPrefs.SetString("language", "de");
		Constant_Strings.setSystemLanguage();
		Assert.Equal(2, Constant_Init.selectedLang);
		PlayerPrefs.SetString("language", "pt-br");
		Constant_Strings.setSystemLanguage();
		Assert.Equal(7, Constant_Init.selectedLang);
		PlayerPrefs.SetString("language", "xx");
		Constant_Strings.setSystemLanguage();
		Assert.Equal(7, Constant_Init.selectedLang);
	}

	/// <summary>
	/// A click applies the set at counter_of_PlayerTexture between 0.4 s and 0.55 s later. The
	/// rider gets CharacterColor[i] and the body and both tyres get PlayerCarColor_L[i]. The
	/// counter then moves on by one, and further clicks are refused for a while.
	/// </summary>
	[Fact]
	public void J7_ClickAppliesTheNextColourSetThenWaits()
	{
		Renderer[] parts = new[] { "Rider", "Body", "Tyre1", "Tyre2" }.Select(n => Make(n, typeof(Renderer)).GetComponent<Renderer>()).ToArray();
		Make("BikePreview", typeof(RotateBike));
		GameObject button = Make("ColorButton");
		ChangeColor colour = Add<ChangeColor>(button, c =>
		{
			c.CharacterColor = Pics("rider", 5); c.PlayerCarColor_L = Pics("bike", 5);
			c.characterRenderer1 = parts[0]; c.PlayerBikeRenderer = parts[1]; c.PlayerBikeRenderer_tyre1 = parts[2]; c.PlayerBikeRenderer_tyre2 = parts[3];
		});
		// The new components get one frame before the first click arrives.
		Frames(1);
		Host.Send(button, "OnMouseDown");
		Seconds(0.4f);
		// 0.4 s after the click nothing has been applied; the next 0.15 s brings set 0 in.
		Assert.Null(parts[1].material.mainTexture);
		Seconds(0.15f);
		Assert.Equal(colour.CharacterColor[0], parts[0].material.mainTexture);
		Assert.All(parts.Skip(1), p => Assert.Equal(colour.PlayerCarColor_L[0], p.material.mainTexture));
		Assert.Equal(1, ChangeColor.counter_of_PlayerTexture);

		Seconds(0.25f);
		Host.Send(button, "OnMouseDown"); // still inside the 0.6 s wait: ignored
		// The refused click was not queued: 0.6 s later the counter is still 1, and only the next
		// click brings in set 1.
		Seconds(0.6f);
		Assert.Equal(1, ChangeColor.counter_of_PlayerTexture);
		Host.Send(button, "OnMouseDown");
		Seconds(0.55f);
		Assert.Equal(colour.PlayerCarColor_L[1], parts[1].material.mainTexture);

		// Starting from the last index, 4, a click applies set 4 and the counter wraps to 0, so
		// the five sets cycle.
		ChangeColor.counter_of_PlayerTexture = 4;
		// Waits out the pause left by the previous click so this one is taken.
		Seconds(0.6f);
		Host.Send(button, "OnMouseDown");
		Seconds(0.55f);
		Assert.Equal(colour.CharacterColor[4], parts[0].material.mainTexture);
		Assert.Equal(0, ChangeColor.counter_of_PlayerTexture);
	}

	// The main menu scene: every GUITexture and GUIText the listener finds by name, each texture on
	// its own spot of a 480x320 layout that the menu scales to the screen.
	static readonly string[] MenuPictures = {
		"tbackground", "FirstScreen", "StartButton", "SoundButton", "LanguageButton", "HelpButton", "HelpScreen", "BackButton",
		"levelbacktomainmenu", "english", "frence", "germany", "dansk", "netherlands", "italy", "spain", "portuguese",
		"selectedLang", "LoadingScreen", "LanguageBackground", "AppStoreButton", "MoreAppBackButton", "MoreAppLeftButton",
		"MoreAppRightButton", "MoreAppScreen", "MoreAppButton", "unlockallbutton", "unlockallfreelevel", "unlockalltitle",
		"unlockallback", "LevelLeftButton", "LevelRightButton", "LapCountMinus", "LapCountPlus", "PlayButton", "NextButton",
		"LevelBackground", "level1", "CarRightButton", "CharacterRightButton", "BackButton_CarDisplay" };
	/// <summary>
	/// The GUIText objects the listener fills; they get no rectangle, since only pictures are
	/// tapped.
	/// </summary>
	static readonly string[] MenuLabels = {
		"HELP1_TEXT", "HELP2_TEXT", "HELP3_TEXT", "TRACK1_TEXT", "HELP_TEXT", "MOREAPPS_TEXT", "OPTIONS_TEXT", "LANGUAGE_TEXT",
		"SELECTTRACK_TEXT", "START_TEXT", "LOADING_TEXT", "ENGLISH_TEXT", "FRENCE_TEXT", "GERMANY_TEXT", "DANSK_TEXT",
		"NETHERLANDS_TEXT", "ITALY_TEXT", "SPAIN_TEXT", "PORTUGUESE_TEXT", "SELECTLANG_TEXT", "LAPCOUNT", "LAPCOUNT_TEXT",
		"NEXT_TEXT", "PLAY_TEXT", "SELECT_CAR_TEXT" };

	/// <summary>
	/// Picture i sits at (i % 8 * 60, i / 8 * 40), 50 by 30 inside a 60 by 40 cell, so no two
	/// overlap; NextButton, index 35, lies at (180, 160) and Tap touches it at (205, 175). The
	/// listener is added last, so every other object exists when it wakes.
	/// </summary>
	static firstscreenbuttonlistner Menu()
	{
		for (int i = 0; i < MenuPictures.Length; i++)
			Make(MenuPictures[i], typeof(GUITexture)).GetComponent<GUITexture>().pixelInset = new Rect(i % 8 * 60, i / 8 * 40, 50, 30);
		foreach (string name in MenuLabels) Make(name, typeof(GUIText));
		// The splash and background pictures carry their own audio sources, which the tests check
		// for the splash sound and the music.
		GameObject.Find("FirstScreen").AddComponent<AudioSource>();
		GameObject.Find("tbackground").AddComponent<AudioSource>();
		Make("Main_Camera");
		// Preview renderers whose material textures the car and rider colour buttons change.
		GameObject car = Make("Part1Color", typeof(Renderer)), rider = Make("CharacterColor", typeof(Renderer));
		// Add keeps the object inactive while the fields below are filled, so the listener wakes
		// with all its assets set.
		return Add<firstscreenbuttonlistner>(Make("Menu", typeof(AudioSource)), m =>
		{
			// Every public Texture2D, Texture2D[] (four each) and Font field gets a new asset made
			// from the field's name, so tests can compare what is shown against the field itself.
			foreach (FieldInfo f in typeof(firstscreenbuttonlistner).GetFields())
			{
				if (f.FieldType == typeof(Texture2D)) f.SetValue(m, new Texture2D(f.Name));
				if (f.FieldType == typeof(Texture2D[])) f.SetValue(m, Pics(f.Name, 4));
				if (f.FieldType == typeof(Font)) f.SetValue(m, new Font(f.Name));
			}
			// Replaces the four-element default with eight, one per track the browser steps
			// through.
			m.levelbuttonimage = Pics("track", 8);
			m.Part1ColorGameObject = car;
			m.CharacterColorGameObject = rider;
		});
	}

	static GUITexture Pic(string name) { return GameObject.Find(name).GetComponent<GUITexture>(); }
	static GUIText Label(string name) { return GameObject.Find(name).GetComponent<GUIText>(); }

	/// <summary>
	/// Begins a touch at the centre of the picture's pixelInset and steps one frame so the menu
	/// sees it; StartButton, index 2, at (120, 0, 50, 30) is touched at (145, 15).
	/// </summary>
	static void Tap(string name)
	{
		Rect r = Pic(name).pixelInset;
		Input.SetTouches(new Touch(new Vector2(r.x + r.width / 2, r.y + r.height / 2), TouchPhase.Began));
		Frames(1);
	}

	[Fact]
	public void J14_MainMenuSplashThenTrackCarAndPlay()
	{
		firstscreenbuttonlistner menu = Menu();
		Frames(1);
		// On the first frame only the splash and its sound are on; the start button stays hidden
		// until the splash ends, which it has done by 2.7 s.
		Assert.True(Pic("FirstScreen").enabled);
		Assert.False(Pic("StartButton").enabled);
		Assert.True(Pic("FirstScreen").GetComponent<AudioSource>().isPlaying);
		Assert.Equal("Start", Label("START_TEXT").text);
		Assert.Equal(menu.button_font, Label("START_TEXT").font);
		Seconds(2.7f);
		Assert.False(Pic("FirstScreen").enabled);
		Assert.True(Pic("StartButton").enabled);
		Assert.True(Pic("tbackground").GetComponent<AudioSource>().isPlaying);

		// Start plays the button sound and opens the track browser on track 1 with its left arrow
		// greyed out, so the left tap that follows changes nothing.
		Tap("StartButton");
		Assert.True(menu.GetComponent<AudioSource>().isPlaying); // the button sound
		Assert.False(Pic("StartButton").enabled);
		Assert.Equal("TRACK 1", Label("TRACK1_TEXT").text);
		Assert.Equal(menu.LeftArrowDisableTexture, Pic("LevelLeftButton").texture);
		Tap("LevelLeftButton");
		Assert.Equal("TRACK 1", Label("TRACK1_TEXT").text);
		// Eight taps right from track 1 stop at track 8, the last, where the right arrow greys
		// out.
		for (int i = 0; i < 8; i++) Tap("LevelRightButton");
		Assert.Equal("TRACK 8", Label("TRACK1_TEXT").text);
		Assert.Equal(menu.RightArrowDisableTexture, Pic("LevelRightButton").texture);
		// One tap left shows track 7 and its picture levelbuttonimage[6], the array being
		// zero-based.
		Tap("LevelLeftButton");
		Assert.Equal("TRACK 7", Label("TRACK1_TEXT").text);
		Assert.Equal(menu.levelbuttonimage[6], Pic("level1").texture);

		// Minus leaves the lap count at 1, and six pluses from there reach only 6, with the plus
		// button greyed out, so the count is held between 1 and 6.
		Tap("LapCountMinus");
		Assert.Equal(1, Constant_Init.noOfLaps);
		for (int i = 0; i < 6; i++) Tap("LapCountPlus");
		Assert.Equal(6, Constant_Init.noOfLaps);
		Assert.Equal("6", Label("LAPCOUNT").text);
		Assert.Equal(menu.PlusButtonDisableTexture, Pic("LapCountPlus").texture);

		// Next hides the track picture. The car starts on PlayerCarColor_L[3], the last of the
		// four, so one tap right wraps it to [0]. The rider shows CharacterColor[1] after one tap
		// right.
		Tap("NextButton");
		Assert.False(Pic("level1").enabled);
		Material car = menu.Part1ColorGameObject.GetComponent<Renderer>().material;
		Material rider = menu.CharacterColorGameObject.GetComponent<Renderer>().material;
		Assert.Equal(menu.PlayerCarColor_L[3], car.mainTexture);
		Tap("CarRightButton");
		Assert.Equal(menu.PlayerCarColor_L[0], car.mainTexture); // after the last colour, the first
		Tap("CharacterRightButton");
		Assert.Equal(menu.CharacterColor[1], rider.mainTexture);

		// Play shows the loading picture and loads the chosen track: track 7 becomes selectedLevel
		// 7 and loaded level 7, the same number.
		GUITexture loading = Pic("LoadingScreen");
		Tap("PlayButton");
		Assert.True(loading.enabled);
		Assert.Equal(7, firstscreenbuttonlistner.selectedLevel);
		Assert.Equal(7, Application.loadedLevel);
	}

	[Fact]
	public void J14_MainMenuSoundLanguageHelpAndMoreApps()
	{
		firstscreenbuttonlistner menu = Menu();
		Frames(1);
		Tap("FirstScreen"); // a touch skips the splash
		Seconds(0.2f);
		AudioSource music = Pic("tbackground").GetComponent<AudioSource>();
		Assert.True(music.isPlaying);

		// The sound button toggles Constant_Init.SoundOffOn and saves it as SoundOffOn, 0 for off
		// and 1 for on. It stops or restarts the music and swaps the button between its disable
		// and enable textures.
		Tap("SoundButton");
		Assert.Equal(0, Constant_Init.SoundOffOn);
		Assert.Equal(0, PlayerPrefs.GetInt("SoundOffOn"));
		Assert.False(music.isPlaying);
		Assert.Equal(menu.SoundButtonDisableTexture, Pic("SoundButton").texture);
		Tap("SoundButton");
		Assert.Equal(1, PlayerPrefs.GetInt("SoundOffOn"));
		Assert.True(music.isPlaying);
		Assert.Equal(menu.SoundButtonEnableTexture, Pic("SoundButton").texture);

		// The language screen shows every flag and the selection marker and hides the start
		// button. Tapping frence stores 1 in Constant_Init.selectedLang and SelectedLang, puts the
		// marker on that flag's rectangle and relabels the menu in French at once.
		Tap("LanguageButton");
		Assert.True(Pic("portuguese").enabled && Pic("selectedLang").enabled);
		Assert.False(Pic("StartButton").enabled);
		Tap("frence");
		Assert.Equal(1, Constant_Init.selectedLang);
		Assert.Equal(1, PlayerPrefs.GetInt("SelectedLang"));
		Assert.Equal(Pic("frence").pixelInset, Pic("selectedLang").pixelInset);
		Assert.Equal("Démarrage", Label("START_TEXT").text);
		// Hiding is checked only 0.2 s after Back, not on the frame of the tap.
		Tap("BackButton");
		Seconds(0.2f);
		Assert.False(Pic("frence").enabled);

		// Help opens on the tilt background with the tilt help string; a tap on the help screen
		// closes it.
		Tap("HelpButton");
		Assert.True(Pic("HelpScreen").enabled);
		Assert.Equal(menu.HelpBackground_Tilt, Pic("HelpScreen").texture);
		Assert.Equal(Constant_Strings.HELP1_TILT_TEXT, Label("HELP1_TEXT").text);
		Tap("HelpScreen");
		Seconds(0.2f);
		Assert.False(Pic("HelpScreen").enabled);

		// The more-apps browser wraps over the four textures Menu gave it: left from the first
		// shows moreAppTexture[3], and two taps right pass [0] to reach [1]. The store button then
		// opens moreAppURL at that same index.
		Tap("MoreAppButton");
		Assert.True(Pic("MoreAppScreen").enabled && Pic("AppStoreButton").enabled);
		Tap("MoreAppLeftButton");
		Assert.Equal(menu.moreAppTexture[3], Pic("MoreAppScreen").texture);
		Tap("MoreAppRightButton");
		Tap("MoreAppRightButton");
		Assert.Equal(menu.moreAppTexture[1], Pic("MoreAppScreen").texture);
		Tap("AppStoreButton");
		Assert.Equal(firstscreenbuttonlistner.moreAppURL[1], Application.openedURL);
		// Back closes the browser and brings back the start button.
		Tap("MoreAppBackButton");
		Seconds(0.2f);
		Assert.False(Pic("MoreAppScreen").enabled);
		Assert.True(Pic("StartButton").enabled);
	}

	/// <summary>
	/// With SelectedLang saved as 2 the menu opens in German ("Spur 1"), and on a 1024 by 768
	/// screen the labels use the _ipad fonts.
	/// </summary>
	[Fact]
	public void J14_MainMenuOpensInTheSavedLanguageFitsWideScreensAndFollowsTheDevice()
	{
		PlayerPrefs.SetInt("SelectedLang", 2);
		// Set before Menu builds the scene, so the listener sees the large screen from its first
		// frame.
		Screen.width = 1024;
		Screen.height = 768;
		firstscreenbuttonlistner menu = Menu();
		Frames(1);
		Assert.Equal(2, Constant_Init.selectedLang);
		Assert.Equal("Spur 1", Label("TRACK1_TEXT").text);
		Assert.Equal(menu.button_font_ipad, Label("HELP_TEXT").font);
		Assert.Equal(menu.title_font_ipad, Label("TRACK1_TEXT").font);

		// Landscape-right sets accelerationSign to 1 and turns the screen to match; landscape-left
		// gives -1.
		Input.deviceOrientation = DeviceOrientation.LandscapeRight;
		Frames(2);
		Assert.Equal(1, Constant_Init.accelerationSign);
		Assert.Equal(ScreenOrientation.LandscapeRight, Screen.orientation);
		Input.deviceOrientation = DeviceOrientation.LandscapeLeft;
		Frames(2);
		Assert.Equal(-1, Constant_Init.accelerationSign);
	}

	/// <summary>
	/// The button is placed by its world position with an 80 by 60 rectangle around it, so a click
	/// at its own position lands inside it. Add fills the number, glow, prompt and eight flag
	/// textures before the button wakes.
	/// </summary>
	static ButtonResponderLanguage LanguageButton(int number, Vector3 at, Transform glow, Text prompt)
	{
		GameObject go = Make("Language" + number, typeof(RawImage));
		RectTransform rect = (RectTransform)go.transform;
		rect.position = at;
		rect.sizeDelta = new Vector2(80, 60);
		return Add<ButtonResponderLanguage>(go, b => { b.buttonNumber = number; b.GlowButton = glow; b.textComponent = prompt; b.textures = Pics("flag", 8); });
	}

	[Fact]
	public void J15_UiLanguageButtonsPickTheLanguageAndOpenTheLanguageScene()
	{
		// Supplies the click clip; each click the buttons take should play it once on
		// MusicPlayingScript.source.
		Add<MusicPlayingScript>(Make("Music"), m => m.buttonEffect = new AudioClip("click"));
		PlayerPrefs.SetString("language", "de-at");
		// Number 100, with no glow or prompt, shows the current language's flag and, clicked,
		// opens the Language scene.
		ButtonResponderLanguage flag = LanguageButton(100, new Vector3(100, 100, 0), null, null);
		Text prompt = Make("Prompt", typeof(Text)).GetComponent<Text>();
		GameObject glow = Make("Glow");
		ButtonResponderLanguage french = LanguageButton(1, new Vector3(300, 100, 0), glow.transform, prompt);
		// After one frame the de-at locale has chosen German, index 2, shown flag textures[2] and
		// filled ConstantScript.Texts in German.
		Frames(1);
		Assert.Equal(2, Constant_Init.SelectLanguage);
		Assert.Equal(flag.textures[2], flag.GetComponent<RawImage>().texture);
		Assert.Equal(" Ebene beendet ", ConstantScript.Texts[0]);

		Monitor.alertStatus = 4; // an alert is showing: the buttons do not respond
		Click(french.transform.position.x, french.transform.position.y);
		Assert.Equal(2, Constant_Init.SelectLanguage);
		Monitor.alertStatus = 0;
		// With no alert, the French button, number 1, moves the glow onto itself, stores and saves
		// 1, writes the French prompt and plays the click.
		Click(french.transform.position.x, french.transform.position.y);
		Assert.Equal(french.transform.position, glow.transform.position);
		Assert.Equal(1, Constant_Init.SelectLanguage);
		Assert.Equal(1, PlayerPrefs.GetInt("SelectedLang"));
		Assert.Equal(" sélectionner la langue", prompt.text);
		Assert.Equal("click", Assert.Single(MusicPlayingScript.source.oneShots).name);

		// Number 100 loads the Language scene and plays a second click.
		Click(flag.transform.position.x, flag.transform.position.y);
		Assert.Equal("Language", Application.loadedLevelName);
		Assert.Equal(2, MusicPlayingScript.source.oneShots.Count);
	}

	[Fact]
	public void J16_LegacyLanguageButtonsLoadMoveTheGlowAndSave()
	{
		// The saved index is read as soon as the button wakes: both checks below come straight
		// after Add, before any frame.
		PlayerPrefs.SetInt("SelectedLang", 2);
		GameObject first = Make("LanguageButton", typeof(GUITexture));
		FirstScreenLanguageButton button = Add<FirstScreenLanguageButton>(first, b => b.LanguageTexture = Pics("flag", 8));
		Assert.Equal(2, Constant_Init.SelectLanguage);
		Assert.Equal(button.LanguageTexture[2], first.GetComponent<GUITexture>().texture);
		Frames(1);
		Assert.Equal(" Ebene beendet ", ConstantScript.Texts[0]);
		Host.Send(first, "OnMouseUp");
		Assert.Equal("Language", Application.loadedLevelName);
		Frames(1);

		// The glow is 90 by 70, larger than the 80 by 60 flags, so the checks show it takes only a
		// flag's x and y.
		GUITexture glow = Make("Glow", typeof(GUITexture)).GetComponent<GUITexture>();
		glow.pixelInset = new Rect(0, 0, 90, 70);
		GUIText prompt = Make("Prompt", typeof(GUIText)).GetComponent<GUIText>();
		GameObject[] flags = new GameObject[3];
		// Flags 1 and 2 sit 100 px apart; slot 0 stays empty so the array index equals MyNumber.
		for (int n = 1; n <= 2; n++)
		{
			flags[n] = Make("Flag" + n, typeof(GUITexture));
			flags[n].GetComponent<GUITexture>().pixelInset = new Rect(100 * n, 50, 80, 60);
			int number = n;
			Add<LanguageSceneButtonGlow>(flags[n], g => { g.GlowButton = glow; g.MyNumber = number; g.SelectLangText = prompt; });
		}
		Frames(1);
		Assert.Equal(new Rect(200, 50, 90, 70), glow.pixelInset); // on the current language, keeping its size
		Assert.Equal("wählen Sprache", prompt.text);

		// The tapped flag moves the glow, sets and saves index 1 and switches the prompt to
		// French.
		Host.Send(flags[1], "OnMouseUp");
		Assert.Equal(new Rect(100, 50, 90, 70), glow.pixelInset);
		Assert.Equal(1, Constant_Init.SelectLanguage);
		Assert.Equal(1, PlayerPrefs.GetInt("SelectedLang"));
		Assert.Equal(" sélectionner la langue", prompt.text);
	}
}
