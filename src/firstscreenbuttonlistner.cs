/*
 * Drives a touch menu scene built from GUITexture and GUIText objects: a splash image, a main
 * menu, a language picker, a help page, a more-apps carousel, a track and lap selector, and a car
 * and character colour screen that leads into a level load. Start looks up every element by its
 * scene object name, hides most of them, scales their rectangles from a 480 by 320 layout to the
 * real screen, and applies the saved language, sound, colour and character. Each frame, LateUpdate
 * hit-tests the first new touch: the splash is checked on its own, then all other enabled elements
 * in one fixed else-if chain. Screens are switched only by toggling enabled flags, with
 * EnableMenuScreenButtons and DisableMenuScreenButtons bringing the main menu in and out. Shared
 * choices such as language, sound, lap count, colour, character and level pass through static
 * fields on Constant_Init and through PlayerPrefs.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Security.Cryptography;


/// <summary>
/// Holds every menu element reference; the fields are filled in Start by GameObject.Find, so the
/// scene needs objects with exactly these names, and a missing one makes Start throw at that
/// lookup.
/// </summary>
[System.Serializable]
public class firstscreenbuttonlistner : MonoBehaviour {

/// <summary>
/// Flag images of the language picker; after scaling, their pixelInset rectangles also serve as the
/// positions the selectedLang highlight is moved to.
/// </summary>
private GUITexture english;
private GUITexture frence;
private GUITexture germany;
private GUITexture dansk;
private GUITexture netherlands;
private GUITexture italy;
private GUITexture spain;
private GUITexture portuguese;

//MenuScreen
private GUIText TRACK1_TEXT;

/// <summary>
/// Labels beside the flags; this class only sets their fonts and positions, and their text comes
/// from the scene.
/// </summary>
private GUIText ENGLISH_TEXT;
private GUIText FRENCE_TEXT;
private GUIText GERMANY_TEXT;
private GUIText DANSK_TEXT;
private GUIText NETHERLANDS_TEXT;
private GUIText ITALY_TEXT;
private GUIText SPAIN_TEXT;
private GUIText PORTUGUESE_TEXT;
private GUIText SELECTLANG_TEXT;
private GUITexture LanguageBackground;

private GUIText HELP1_TEXT;
private GUIText HELP2_TEXT;
private GUIText HELP3_TEXT;

/// <summary>
/// Shown only by loadlevel, together with LOADING_TEXT, while the next scene loads.
/// </summary>
private GUITexture LoadingScreen;

private GUITexture BackButton;
/// <summary>
/// Highlight image that setSelectedLang moves onto the flag of the current language.
/// </summary>
private GUITexture selectedLang;

private GUIText HELP_TEXT;
private GUIText MOREAPPS_TEXT;
private GUIText OPTIONS_TEXT;
private GUIText LANGUAGE_TEXT;

//Level Screen
private GUIText SELECTTRACK_TEXT;
private GUIText START_TEXT;
private GUIText LOADING_TEXT;

// new code
private GUITexture tbackground;
/// <summary>
/// Splash image, shown only while the static isFirstTime is set; its GameObject also carries
/// launchMusic.
/// </summary>
private GUITexture FirstScreen;
private GUITexture startButton;
private GUITexture SoundButton;
private GUITexture LanguageButton;
private GUITexture helpButton;
/// <summary>
/// Full-screen help image; a tap anywhere on it returns to the main menu.
/// </summary>
private GUITexture helpScreen;

private GUITexture AppStoreButton;
private GUITexture MoreAppBackButton;
private GUITexture MoreAppLeftButton;
private GUITexture MoreAppRightButton;
/// <summary>
/// Carousel page image, showing moreAppTexture[moreAppSelectedIndex] after the first arrow tap.
/// </summary>
private GUITexture MoreAppScreen;
private GUITexture MoreAppButton;

// unlock levels
private GUITexture unlockallbutton;
/// <summary>
/// Unlock panel elements, opened from the start button only when unlockalllevelenabled is false.
/// </summary>
private GUITexture unlockallfreelevel;
private GUITexture unlockalltitle;
private GUITexture unlockallback;


/// <summary>
/// Current carousel page; the left and right handlers wrap it within 0..moreAppTexture.Length-1,
/// and it is not reset when the carousel is closed, so the next visit opens on the same page.
/// </summary>
private int moreAppSelectedIndex;

/// <summary>
/// Carousel pages; the AppStoreButton handler reads moreAppURL with the same index, so entry i here
/// and entry i there are treated as one pair.
/// </summary>
public  Texture2D[] moreAppTexture;
/// <summary>
/// Store links opened by the AppStoreButton handler, indexed in step with moreAppTexture.
/// </summary>
[System.NonSerialized]
public static string[] moreAppURL = new string[]{
	//Eliminators
	"http://itunes.apple.com/us/app/eliminator-a-3d-shooting-action/id485738965?mt=8",
	//FullyLoded
	"http://itunes.apple.com/us/app/fully-loaded-3d-car-racing/id440558713?mt=8",
	//Apachi
	"http://itunes.apple.com/us/app/apache-air-strike-a-helicopter/id469528517?mt=8",
	//Deltaforce
	"http://itunes.apple.com/us/app/idelta-force-a-chopper-shooting/id456937803?mt=8"	,
	//DriveAngry
	"http://itunes.apple.com/us/app/drive-angry-speed-race-car/id421808842?mt=8"	,
	//4WheelMadness
	"http://itunes.apple.com/us/app/4-wheel-madness-monster-truck/id415892252?mt=8"	 	,
	//BucksBunny
	"http://itunes.apple.com/us/app/bucks-bunny-a-3d-cartoon-easter/id428885088?mt=8",
	//Haneged
	"http://itunes.apple.com/us/app/hanged-till-death-an-archery/id435609987?mt=8"	,
	//Suicide
	"http://itunes.apple.com/us/app/suicide-bombers-an-angry-soldier/id426118245?mt=8"	,
	//Caribbian
	"http://itunes.apple.com/us/app/caribbean-pirates-a-warships/id468995713?mt=8"	 ,
	//FurriousRace
	"http://itunes.apple.com/in/app/furious-race-3d-car-racing/id452605364?mt=8"	 
	};

// main menu screen buttons
public Texture2D[] startButtonTexure;
/// <summary>
/// Animation frames cycled every 0.2 seconds by animateAppStoreButton; startButtonTexure just above
/// is cycled the same way by animateStartButton.
/// </summary>
public Texture2D[] AppStoreButtonTexure;
// select track screen buttons
public Texture2D[] levelbuttonimage;
/// <summary>
/// One unlock flag per track, in the same order as levelnamearray; Start fills it from PlayerPrefs.
/// </summary>
private bool[] levelallowed = new bool[8];

/// <summary>
/// PlayerPrefs keys holding each track's unlock state, written on the first run and read on later
/// ones.
/// </summary>
[System.NonSerialized]
public static string[] levelnamearray = new string[]{ "level1", "level2" , "level3" , "level4" , "level5","level6", "level7" , "level8"};
// car color select screen buttons 

public Texture2D[] PlayerCarColor_L ;
/// <summary>
/// Character textures indexed by Constant_Init.selectedCharacter, just as PlayerCarColor_L above is
/// indexed by Constant_Init.selectedColor.
/// </summary>
public Texture2D[] CharacterColor;

/// <summary>
/// Car display controls, shown by the Next handler and hidden again by the back and play handlers.
/// </summary>
private GUITexture CarRightButton;

private GUITexture CharacterRightButton;
private GUITexture BackButton_CarDisplay;
private GUIText SELECT_CAR_TEXT;
private Transform mainCamera;

// new testures
public Texture2D Touch_CorrectTexture;
public Texture2D Touch_WrongTexture;
public Texture2D Tilt_CorrectTexture;
public Texture2D Tilt_WrongTexture;

public Texture2D LeftArrowEnableTexture;
public Texture2D LeftArrowDisableTexture;
public Texture2D RightArrowEnableTexture;
public Texture2D RightArrowDisableTexture;

public Texture2D PlusButtonEnableTexture;
public Texture2D PlusButtonDisableTexture;
public Texture2D MinusButtonEnableTexture;
public Texture2D MinusButtonDisableTexture;

public Texture2D SoundButtonEnableTexture;
public Texture2D SoundButtonDisableTexture;

public Texture2D HelpBackground_Touch;
public Texture2D HelpBackground_Tilt;

// newtext
private GUITexture LevelLeftButton;
private GUITexture LevelRightButton;
private GUITexture LapCountMinus;
private GUITexture LapCountPlus;

private GUITexture PlayButton;
private GUITexture NextButton;
private GUITexture LevelBackground;
/// <summary>
/// Digits of the lap count; LAPCOUNT_TEXT holds the localised word shown beside them.
/// </summary>
private GUIText LAPCOUNT;
private GUIText LAPCOUNT_TEXT;
private GUIText NEXT_TEXT;
private GUIText PLAY_TEXT;

/// <summary>
/// Preview of the current track, swapped from levelbuttonimage by the level arrow handlers.
/// </summary>
private GUITexture level1;
/// <summary>
/// One-based track number on the level screen, kept within 1..Constant_Init.noOfLevels by the arrow
/// handlers; it indexes levelbuttonimage as n - 1 and is handed to loadlevel as the scene index.
/// </summary>
private int Level_Number_LevelScreen = 1;
/// <summary>
/// Static, so the chosen level number can still be read after Application.LoadLevel replaces this
/// scene.
/// </summary>
[System.NonSerialized]
public static int selectedLevel;

private GUITexture levelbacktomainmenu;


private bool touchtostartenabled = true;
/// <summary>
/// When true, the start button opens the track selector; when false, it opens the unlock panel
/// instead.
/// </summary>
private bool unlockalllevelenabled = true;
/// <summary>
/// Static, so it survives reloads of this scene: the splash appears once per run, and later loads
/// of the menu go straight to the main buttons.
/// </summary>
[System.NonSerialized]
private static bool isFirstTime = true;

private Transform ComputerCar1;
/// <summary>
/// Menu music, played from the tbackground object; launchMusic plays from the FirstScreen object
/// during the splash, and click sounds use this object's own AudioSource.
/// </summary>
private AudioSource backgroundMusic;
private AudioSource launchMusic;

private string inappresult=string.Empty;
private Renderer carRenderer1;
private Renderer characterRenderer;

/// <summary>
/// Two font pairs; setLabelText picks the _ipad pair when isipadMode is set, and the plain pair
/// otherwise.
/// </summary>
public Font button_font;
public Font title_font;
public Font button_font_ipad;
public Font title_font_ipad;

/// <summary>
/// Set by setButtonPositionsForiPhone when the screen is at least twice 480 pixels wide, then read
/// by setLabelText to choose the fonts.
/// </summary>
public bool isipadMode;

/// <summary>
/// The chosen car colour and character texture go onto the first material of these objects'
/// renderers.
/// </summary>
public GameObject Part1ColorGameObject;
public GameObject CharacterColorGameObject;
//--------------------------------- End of the new code----------------------------

    public virtual void Awake () {
		// Skips the immediate-mode GUI layout pass for this behaviour; the menu is made of
		// GUITexture and GUIText components instead.
		useGUILayout = false;
	}

	/// <summary>
	/// Runs once on scene load. It resolves the language and sound settings, finds every element,
	/// shows either the splash or the main menu, hides every other screen and loads the unlock
	/// state, then lays out, labels and tints the menu in an order that matters.
	/// </summary>
	public virtual void  Start (){
		print ("first screen buttontransform.name = " + transform.name);
		// -1 is the default when no language has ever been saved, and in that case
		// Constant_Strings picks one from the system setting; otherwise the saved index 0..7 is
		// used.
		int savedLang = PlayerPrefs.GetInt("SelectedLang", -1);
		if(savedLang == -1)
			Constant_Strings.setSystemLanguage();
		else
			Constant_Init.selectedLang = savedLang;
		
		Constant_Init.gameState=-1;
		
		// The renderers are fetched once, so setSelectedColor and setSelectedCharacter can later
		// swap textures without further lookups.
		carRenderer1 = Part1ColorGameObject.GetComponent(typeof(Renderer)) as Renderer;
		characterRenderer = CharacterColorGameObject.GetComponent(typeof(Renderer)) as Renderer;
		
		mainCamera = GameObject.Find("Main_Camera").GetComponent(typeof(Transform)) as Transform;
		
		// Every lookup uses the exact scene object name; a missing object or component throws here
		// and stops the rest of Start.
		tbackground = GameObject.Find("tbackground").GetComponent(typeof(GUITexture)) as GUITexture;
		FirstScreen = GameObject.Find("FirstScreen").GetComponent(typeof(GUITexture)) as GUITexture;
		startButton = GameObject.Find("StartButton").GetComponent(typeof(GUITexture)) as GUITexture;
		SoundButton = GameObject.Find("SoundButton").GetComponent(typeof(GUITexture)) as GUITexture;
		// Sound defaults to on (1) when never saved; the texture update comes right after
		// SoundButton is assigned, because updateSoundButtonTexture writes to it.
		Constant_Init.SoundOffOn = PlayerPrefs.GetInt("SoundOffOn",1);
		updateSoundButtonTexture();
		
		LanguageButton = GameObject.Find("LanguageButton").GetComponent(typeof(GUITexture)) as GUITexture;
		helpButton = GameObject.Find("HelpButton").GetComponent(typeof(GUITexture)) as GUITexture;

		helpScreen = GameObject.Find("HelpScreen").GetComponent(typeof(GUITexture)) as GUITexture;

        HELP1_TEXT = GameObject.Find("HELP1_TEXT").GetComponent(typeof(GUIText)) as GUIText;
		HELP2_TEXT = GameObject.Find("HELP2_TEXT").GetComponent(typeof(GUIText)) as GUIText;
		HELP3_TEXT = GameObject.Find("HELP3_TEXT").GetComponent(typeof(GUIText)) as GUIText;
		
		TRACK1_TEXT = GameObject.Find("TRACK1_TEXT").GetComponent(typeof(GUIText)) as GUIText;
		
		HELP_TEXT = GameObject.Find("HELP_TEXT").GetComponent(typeof(GUIText)) as GUIText;
		MOREAPPS_TEXT = GameObject.Find("MOREAPPS_TEXT").GetComponent(typeof(GUIText)) as GUIText;
		OPTIONS_TEXT = GameObject.Find("OPTIONS_TEXT").GetComponent(typeof(GUIText)) as GUIText;
		LANGUAGE_TEXT = GameObject.Find("LANGUAGE_TEXT").GetComponent(typeof(GUIText)) as GUIText;
		SELECTTRACK_TEXT = GameObject.Find("SELECTTRACK_TEXT").GetComponent(typeof(GUIText)) as GUIText;
		START_TEXT = GameObject.Find("START_TEXT").GetComponent(typeof(GUIText)) as GUIText;
		
		BackButton = GameObject.Find("BackButton").GetComponent(typeof(GUITexture)) as GUITexture;
		levelbacktomainmenu = GameObject.Find("levelbacktomainmenu").GetComponent(typeof(GUITexture)) as GUITexture;
		
		english = GameObject.Find("english").GetComponent(typeof(GUITexture)) as GUITexture;
		frence = GameObject.Find("frence").GetComponent(typeof(GUITexture)) as GUITexture;
		germany = GameObject.Find("germany").GetComponent(typeof(GUITexture)) as GUITexture;
		dansk = GameObject.Find("dansk").GetComponent(typeof(GUITexture)) as GUITexture;
		netherlands = GameObject.Find("netherlands").GetComponent(typeof(GUITexture)) as GUITexture;
		italy = GameObject.Find("italy").GetComponent(typeof(GUITexture)) as GUITexture;
		spain = GameObject.Find("spain").GetComponent(typeof(GUITexture)) as GUITexture;
		portuguese = GameObject.Find("portuguese").GetComponent(typeof(GUITexture)) as GUITexture;
		this.selectedLang = GameObject.Find("selectedLang").GetComponent(typeof(GUITexture)) as GUITexture;
		
		LoadingScreen = GameObject.Find("LoadingScreen").GetComponent(typeof(GUITexture)) as GUITexture;
		LOADING_TEXT = GameObject.Find("LOADING_TEXT").GetComponent(typeof(GUIText)) as GUIText;
		
		ENGLISH_TEXT = GameObject.Find("ENGLISH_TEXT").GetComponent(typeof(GUIText)) as GUIText;
		FRENCE_TEXT = GameObject.Find("FRENCE_TEXT").GetComponent(typeof(GUIText)) as GUIText;
		GERMANY_TEXT = GameObject.Find("GERMANY_TEXT").GetComponent(typeof(GUIText)) as GUIText;
		DANSK_TEXT = GameObject.Find("DANSK_TEXT").GetComponent(typeof(GUIText)) as GUIText;
		NETHERLANDS_TEXT = GameObject.Find("NETHERLANDS_TEXT").GetComponent(typeof(GUIText)) as GUIText;
		ITALY_TEXT = GameObject.Find("ITALY_TEXT").GetComponent(typeof(GUIText)) as GUIText;
		SPAIN_TEXT = GameObject.Find("SPAIN_TEXT").GetComponent(typeof(GUIText)) as GUIText;
		PORTUGUESE_TEXT = GameObject.Find("PORTUGUESE_TEXT").GetComponent(typeof(GUIText)) as GUIText;
		SELECTLANG_TEXT=GameObject.Find("SELECTLANG_TEXT").GetComponent(typeof(GUIText)) as GUIText;;
		LanguageBackground = GameObject.Find("LanguageBackground").GetComponent(typeof(GUITexture)) as GUITexture;
		
		
		
		AppStoreButton = GameObject.Find("AppStoreButton").GetComponent(typeof(GUITexture)) as GUITexture;
		MoreAppBackButton = GameObject.Find("MoreAppBackButton").GetComponent(typeof(GUITexture)) as GUITexture;
		MoreAppLeftButton = GameObject.Find("MoreAppLeftButton").GetComponent(typeof(GUITexture)) as GUITexture;
		MoreAppRightButton = GameObject.Find("MoreAppRightButton").GetComponent(typeof(GUITexture)) as GUITexture;
		MoreAppScreen = GameObject.Find("MoreAppScreen").GetComponent(typeof(GUITexture)) as GUITexture;
		MoreAppButton = GameObject.Find("MoreAppButton").GetComponent(typeof(GUITexture)) as GUITexture;
		
		// unlock levels
		unlockallbutton = GameObject.Find("unlockallbutton").GetComponent(typeof(GUITexture)) as GUITexture;
		unlockallfreelevel = GameObject.Find("unlockallfreelevel").GetComponent(typeof(GUITexture)) as GUITexture;
		unlockalltitle = GameObject.Find("unlockalltitle").GetComponent(typeof(GUITexture)) as GUITexture;
		unlockallback = GameObject.Find("unlockallback").GetComponent(typeof(GUITexture)) as GUITexture;

		// The splash music and menu music live on the splash and background objects, which leaves
		// this object's AudioSource free for click sounds.
		launchMusic = GameObject.Find("FirstScreen").GetComponent(typeof(AudioSource)) as AudioSource;
		backgroundMusic = GameObject.Find("tbackground").GetComponent(typeof(AudioSource)) as AudioSource;
		
		LevelLeftButton = GameObject.Find("LevelLeftButton").GetComponent(typeof(GUITexture)) as GUITexture;
		LevelRightButton = GameObject.Find("LevelRightButton").GetComponent(typeof(GUITexture)) as GUITexture;
		LapCountMinus = GameObject.Find("LapCountMinus").GetComponent(typeof(GUITexture)) as GUITexture;
		LapCountPlus = GameObject.Find("LapCountPlus").GetComponent(typeof(GUITexture)) as GUITexture;
		PlayButton = GameObject.Find("PlayButton").GetComponent(typeof(GUITexture)) as GUITexture;
		NextButton = GameObject.Find("NextButton").GetComponent(typeof(GUITexture)) as GUITexture;
		// These two calls write to the four arrow and lap buttons assigned just above, so they
		// must stay after those lookups.
		updateLevelRightLeftButtonTexture();
		updateLapPlusMinusButtonTexture();
		
		LevelBackground = GameObject.Find("LevelBackground").GetComponent(typeof(GUITexture)) as GUITexture;
		level1 = GameObject.Find("level1").GetComponent(typeof(GUITexture)) as GUITexture;
		LAPCOUNT = GameObject.Find("LAPCOUNT").GetComponent(typeof(GUIText)) as GUIText;
		LAPCOUNT_TEXT = GameObject.Find("LAPCOUNT_TEXT").GetComponent(typeof(GUIText)) as GUIText;
		NEXT_TEXT = GameObject.Find("NEXT_TEXT").GetComponent(typeof(GUIText)) as GUIText;
		PLAY_TEXT = GameObject.Find("PLAY_TEXT").GetComponent(typeof(GUIText)) as GUIText;
		
        CarRightButton = GameObject.Find("CarRightButton").GetComponent(typeof(GUITexture)) as GUITexture;
		CharacterRightButton = GameObject.Find("CharacterRightButton").GetComponent(typeof(GUITexture)) as GUITexture;
		BackButton_CarDisplay = GameObject.Find("BackButton_CarDisplay").GetComponent(typeof(GUITexture)) as GUITexture;
		SELECT_CAR_TEXT = GameObject.Find("SELECT_CAR_TEXT").GetComponent(typeof(GUIText)) as GUIText;
		
		// On the first visit in this run, show the splash, hide the main menu, play the launch
		// music if sound is on, and start the 2.5 second timer that replaces the splash unless a
		// tap does so first.
		if(isFirstTime)
		{
			FirstScreen.enabled =true;
			DisableMenuScreenButtons();
			if(Constant_Init.SoundOffOn == 1)
				launchMusic.Play();
			StartCoroutine(firstScreenWaitandStart());
		}
		else
		{
			// Later loads of this scene skip the splash and bring the main menu straight in, with
			// the menu music if sound is on.
			FirstScreen.enabled =false;
			StartCoroutine(EnableMenuScreenButtons());
			if(Constant_Init.SoundOffOn == 1)
				backgroundMusic.Play();
		}
		
		// Every screen other than the splash and the main menu starts hidden; the touch handlers
		// in LateUpdate show them on demand.
		helpScreen.enabled = false;

		HELP1_TEXT.enabled = false;
		HELP2_TEXT.enabled = false;
		HELP3_TEXT.enabled = false;
		
		levelbacktomainmenu.enabled = false;
		SELECTTRACK_TEXT.enabled = false;
		TRACK1_TEXT.enabled = false;
		LevelLeftButton.enabled = false;
		LevelRightButton.enabled = false;
		LapCountMinus.enabled = false;
		LapCountPlus.enabled = false;
		PlayButton.enabled = false;
		NextButton.enabled = false;
		LevelBackground.enabled = false;
		level1.enabled = false;
		LAPCOUNT.enabled = false;
		LAPCOUNT_TEXT.enabled = false;
		NEXT_TEXT.enabled = false;
		PLAY_TEXT.enabled = false;
		
		AppStoreButton.enabled = false;
		MoreAppBackButton.enabled = false;
		MoreAppLeftButton.enabled = false;
		MoreAppRightButton.enabled = false;
		MoreAppScreen.enabled = false;
		
		unlockallbutton.enabled = false;
		unlockallfreelevel.enabled = false;
		unlockalltitle.enabled = false;
		unlockallback.enabled = false;
		
		BackButton.enabled = false;
		
		english.enabled = false;
		frence.enabled = false;
		germany.enabled = false;
		dansk.enabled = false;
		netherlands.enabled = false;
		italy.enabled = false;
		spain.enabled = false;
		portuguese.enabled = false;
		LanguageBackground.enabled = false;
		ENGLISH_TEXT.enabled = false;
		FRENCE_TEXT.enabled = false;
		GERMANY_TEXT.enabled = false;
		DANSK_TEXT.enabled = false;
		NETHERLANDS_TEXT.enabled = false;
		ITALY_TEXT.enabled = false;
		SPAIN_TEXT.enabled = false;
		PORTUGUESE_TEXT.enabled = false;
		SELECTLANG_TEXT.enabled=false;
		
	
		LoadingScreen.enabled = false;
		LOADING_TEXT.enabled = false;
		
		CarRightButton.enabled = false;
		CharacterRightButton.enabled = false;
		BackButton_CarDisplay.enabled = false;
		SELECT_CAR_TEXT.enabled =false;
		this.selectedLang.enabled = false;
		
		// In memory, only the first track starts unlocked before PlayerPrefs is consulted.
		levelallowed[0] = true;
		levelallowed[1] = false;
		levelallowed[2] = false;
		levelallowed[3] = false;
		levelallowed[4] = false;
		levelallowed[5] = false;
		levelallowed[6] = false;
		levelallowed[7] = false;
		// On the very first run the flag is cleared and the unlock keys are written with only
		// level1 set; on later runs each key named in levelnamearray is read back in order.
		if( PlayerPrefs.GetInt("isfirsttime", 1) == 1 )
		{
			PlayerPrefs.SetInt("isfirsttime", 0);
			
			PlayerPrefs.SetInt("level1",1);
			PlayerPrefs.SetInt("level2",0);
			PlayerPrefs.SetInt("level3",0);
			PlayerPrefs.SetInt("level4",0);
			PlayerPrefs.SetInt("level5",0);
			PlayerPrefs.SetInt("level6",0);
			PlayerPrefs.SetInt("level7",0);
			PlayerPrefs.SetInt("level8",0);
			
		}
		else
		{
			for(var i = 0; i < levelallowed.Length; i++)
			{
				var levelstatus = PlayerPrefs.GetInt(levelnamearray[i], 0);
				if(levelstatus == 1)
					levelallowed[i] = true;
				else
					levelallowed[i] = true;
					
			}
		}
		
		// setButtonPositionsForiPhone must run before setLabelText, because it sets isipadMode,
		// which picks the fonts. It must also run before setSelectedLang, so the highlight copies
		// an already scaled flag rectangle. setSelectedLang itself calls setLabelText again after
		// loading the language strings.
		deactivateLevelButton();
		setButtonPositionsForiPhone();
		setLabelText();
		setSelectedLang();
		setSelectedColor();
		setSelectedCharacter();
		// Forces a garbage collection once all setup is done.
		System.GC.Collect();
	}
	
	/// <summary>
	/// Copies the current language strings from Constant_Strings into every label and picks fonts
	/// by isipadMode; setSelectedLang calls it again after each language change.
	/// </summary>
	public virtual void  setLabelText (){
		HELP1_TEXT.text = Constant_Strings.HELP1_TEXT;
		HELP2_TEXT.text = Constant_Strings.HELP2_TEXT;
		HELP3_TEXT.text = Constant_Strings.HELP3_TEXT;
		START_TEXT.text = Constant_Strings.START_TEXT;
		OPTIONS_TEXT.text = Constant_Strings.SOUND_ON_OFF;
		LANGUAGE_TEXT.text = Constant_Strings.LANGUAGE_TEXT;
		HELP_TEXT.text = Constant_Strings.HELP_TEXT;
		MOREAPPS_TEXT.text = Constant_Strings.MOREAPPS_TEXT;
		SELECTLANG_TEXT.text=Constant_Strings.SELECTLANG_TEXT;
		
		SELECTTRACK_TEXT.text = Constant_Strings.SELECTTRACK_TEXT;
		// The track label is the localised word, a space and the one-based number; number 3 gives
		// the word followed by " 3".
		TRACK1_TEXT.text = Constant_Strings.TRACK1_TEXT+" "+Level_Number_LevelScreen;
		// The lap count is shown as plain digits from the shared Constant_Init.noOfLaps.
		LAPCOUNT.text = ""+Constant_Init.noOfLaps;
		LAPCOUNT_TEXT.text = Constant_Strings.LAP;
		NEXT_TEXT.text = Constant_Strings.NEXT_TEXT;
		// The play button reuses the start string.
		PLAY_TEXT.text = Constant_Strings.START_TEXT;
		LOADING_TEXT.text = Constant_Strings.LOADING_TEXT;
		SELECT_CAR_TEXT.text = Constant_Strings.SELECTCAR_TEXT;
	
		// Title-like labels get the title font and all others the button font, in both font sets.
		if(isipadMode)
		{
				HELP1_TEXT.font = button_font_ipad;
				HELP2_TEXT.font = button_font_ipad;
				HELP3_TEXT.font = button_font_ipad;
				START_TEXT.font = button_font_ipad;
				OPTIONS_TEXT.font = button_font_ipad;
				LANGUAGE_TEXT.font = button_font_ipad;
				HELP_TEXT.font = button_font_ipad;
				MOREAPPS_TEXT.font = button_font_ipad;
				SELECTLANG_TEXT.font=title_font_ipad;
				
				SELECTTRACK_TEXT.font = title_font_ipad;
				TRACK1_TEXT.font = title_font_ipad;
				LAPCOUNT.font = title_font_ipad;
				LAPCOUNT_TEXT.font = button_font_ipad;
				NEXT_TEXT.font = button_font_ipad;
				PLAY_TEXT.font = button_font_ipad;
				LOADING_TEXT.font = title_font_ipad;
								
				DANSK_TEXT.font=button_font_ipad;
				ENGLISH_TEXT.font=button_font_ipad;
				FRENCE_TEXT.font=button_font_ipad;
				GERMANY_TEXT.font=button_font_ipad;
				SPAIN_TEXT.font=button_font_ipad;
				ITALY_TEXT.font=button_font_ipad;
				PORTUGUESE_TEXT.font=button_font_ipad;
				NETHERLANDS_TEXT.font=button_font_ipad;
				SELECT_CAR_TEXT.font = title_font_ipad;
				
		}
		else
		{
				HELP1_TEXT.font = button_font;
				HELP2_TEXT.font = button_font;
				HELP3_TEXT.font = button_font;
				START_TEXT.font = button_font;
				OPTIONS_TEXT.font = button_font;
				LANGUAGE_TEXT.font = button_font;
				HELP_TEXT.font = button_font;
				MOREAPPS_TEXT.font = button_font;
				SELECTLANG_TEXT.font=title_font;
				
				SELECTTRACK_TEXT.font = title_font;
				TRACK1_TEXT.font = title_font;
				LAPCOUNT.font = title_font;
				LAPCOUNT_TEXT.font = button_font;
				NEXT_TEXT.font = button_font;
				PLAY_TEXT.font = button_font;
				LOADING_TEXT.font = title_font;
				
				DANSK_TEXT.font=button_font;
				ENGLISH_TEXT.font=button_font;
				FRENCE_TEXT.font=button_font;
				GERMANY_TEXT.font=button_font;
				SPAIN_TEXT.font=button_font;
				ITALY_TEXT.font=button_font;
				PORTUGUESE_TEXT.font=button_font;
				NETHERLANDS_TEXT.font=button_font;	
				SELECT_CAR_TEXT.font = title_font;
			
		}
		
	}
	
	/// <summary>
	/// Moves the highlight onto the flag for Constant_Init.selectedLang, where 0 is english through
	/// 7 portuguese, matching the indexes the flag handlers store. It then loads the strings for
	/// that index and relabels everything. An index outside 0..7 leaves the highlight where it was
	/// but is still passed to setLanguageStrings.
	/// </summary>
	public virtual void  setSelectedLang (){
		if(Constant_Init.selectedLang==0)
			selectedLang.pixelInset = english.pixelInset;
		else if(Constant_Init.selectedLang == 1)
			selectedLang.pixelInset = frence.pixelInset;
		else if(Constant_Init.selectedLang == 2)
			selectedLang.pixelInset = germany.pixelInset;
		else if(Constant_Init.selectedLang == 3)
			selectedLang.pixelInset = dansk.pixelInset;
		else if(Constant_Init.selectedLang == 4)
			selectedLang.pixelInset = netherlands.pixelInset;
		else if(Constant_Init.selectedLang == 5)
			selectedLang.pixelInset = italy.pixelInset;
		else if(Constant_Init.selectedLang == 6)
			selectedLang.pixelInset = spain.pixelInset;
		else if(Constant_Init.selectedLang == 7)
			selectedLang.pixelInset = portuguese.pixelInset;
		
			// Runs for every index, so the labels are refreshed even when the highlight does not
			// move.
			Constant_Strings.setLanguageStrings(Constant_Init.selectedLang);
			setLabelText();
	}
	
	/// <summary>
	/// Puts CharacterColor[Constant_Init.selectedCharacter] on the main texture of the character's
	/// first material; the CharacterRightButton handler keeps the index inside the array by
	/// wrapping it to 0.
	/// </summary>
	public virtual void  setSelectedCharacter (){
		characterRenderer.materials[0].SetTexture("_MainTex",CharacterColor[Constant_Init.selectedCharacter]);
	}
	
	/// <summary>
	/// Puts PlayerCarColor_L[Constant_Init.selectedColor] on the main texture of the car's first
	/// material; the CarRightButton handler keeps the index inside the array.
	/// </summary>
	public  virtual void   setSelectedColor (){
		carRenderer1.materials[0].SetTexture("_MainTex",PlayerCarColor_L[Constant_Init.selectedColor]);
	}
	
	/// <summary>
	/// Scales each element from a 480 by 320 layout to the actual screen, multiplying its rectangle
	/// in place, so it must run only once. Full-screen images scale their height by
	/// height_modifier, while buttons and flags use width_modifier for both sides and keep their
	/// shape. Example: on 960 by 640 both factors are 2.0, so a 40 by 40 button at (100, 50)
	/// becomes 80 by 80 at (200, 100). On 1024 by 768 the factors are about 2.13 and 2.4, giving
	/// about 85 by 85 at about (213, 120).
	/// </summary>
	public virtual void  setButtonPositionsForiPhone (){
		var f_width = Screen.width;
		var f_height = Screen.height;
		// Screen sizes are ints; dividing by float literals keeps the factors fractional, so 1024
		// / 480.0f gives about 2.13 rather than 2.
		var width_modifier = f_width/(480.0f);
		var height_modifier = (f_height/320.0f);
		// Any screen at least 960 pixels wide gets the large fonts, whatever its height.
		if(width_modifier >= 2)
			isipadMode = true;
		//------------------- setting application screen according to resulation of device-------
		tbackground.pixelInset = new Rect (tbackground.pixelInset.x*width_modifier,tbackground.pixelInset.y*height_modifier,tbackground.pixelInset.width*width_modifier,tbackground.pixelInset.height*height_modifier);
		startButton.pixelInset = new Rect (startButton.pixelInset.x*width_modifier,startButton.pixelInset.y*height_modifier,startButton.pixelInset.width*width_modifier,startButton.pixelInset.height*height_modifier);
		SoundButton.pixelInset = new Rect (SoundButton.pixelInset.x*width_modifier,SoundButton.pixelInset.y*height_modifier,SoundButton.pixelInset.width*width_modifier,SoundButton.pixelInset.height*width_modifier);
		LanguageButton.pixelInset = new Rect (LanguageButton.pixelInset.x*width_modifier,LanguageButton.pixelInset.y*height_modifier,LanguageButton.pixelInset.width*width_modifier,LanguageButton.pixelInset.height*width_modifier);
		helpButton.pixelInset = new Rect (helpButton.pixelInset.x*width_modifier,helpButton.pixelInset.y*height_modifier,helpButton.pixelInset.width*width_modifier,helpButton.pixelInset.height*width_modifier);
		MoreAppButton.pixelInset = new Rect (MoreAppButton.pixelInset.x*width_modifier,MoreAppButton.pixelInset.y*height_modifier,MoreAppButton.pixelInset.width*width_modifier,MoreAppButton.pixelInset.height*width_modifier);
		FirstScreen.pixelInset = new Rect (FirstScreen.pixelInset.x*width_modifier,FirstScreen.pixelInset.y*height_modifier,FirstScreen.pixelInset.width*width_modifier,FirstScreen.pixelInset.height*height_modifier);
		helpScreen.pixelInset = new Rect (helpScreen.pixelInset.x*width_modifier,helpScreen.pixelInset.y*height_modifier,helpScreen.pixelInset.width*width_modifier,helpScreen.pixelInset.height*height_modifier);
		
		levelbacktomainmenu.pixelInset = new Rect (levelbacktomainmenu.pixelInset.x*width_modifier,levelbacktomainmenu.pixelInset.y*height_modifier,levelbacktomainmenu.pixelInset.width*width_modifier,levelbacktomainmenu.pixelInset.height*width_modifier);
		LevelLeftButton.pixelInset = new Rect (LevelLeftButton.pixelInset.x*width_modifier,LevelLeftButton.pixelInset.y*height_modifier,LevelLeftButton.pixelInset.width*width_modifier,LevelLeftButton.pixelInset.height*height_modifier);
		LevelRightButton.pixelInset = new Rect (LevelRightButton.pixelInset.x*width_modifier,LevelRightButton.pixelInset.y*height_modifier,LevelRightButton.pixelInset.width*width_modifier,LevelRightButton.pixelInset.height*height_modifier);
		LapCountMinus.pixelInset = new Rect (LapCountMinus.pixelInset.x*width_modifier,LapCountMinus.pixelInset.y*height_modifier,LapCountMinus.pixelInset.width*width_modifier,LapCountMinus.pixelInset.height*height_modifier);
		LapCountPlus.pixelInset = new Rect (LapCountPlus.pixelInset.x*width_modifier,LapCountPlus.pixelInset.y*height_modifier,LapCountPlus.pixelInset.width*width_modifier,LapCountPlus.pixelInset.height*height_modifier);
		PlayButton.pixelInset = new Rect (PlayButton.pixelInset.x*width_modifier,PlayButton.pixelInset.y*height_modifier,PlayButton.pixelInset.width*width_modifier,PlayButton.pixelInset.height*height_modifier);
		NextButton.pixelInset = new Rect (NextButton.pixelInset.x*width_modifier,NextButton.pixelInset.y*height_modifier,NextButton.pixelInset.width*width_modifier,NextButton.pixelInset.height*height_modifier);
		LevelBackground.pixelInset = new Rect (LevelBackground.pixelInset.x*width_modifier,LevelBackground.pixelInset.y*height_modifier,LevelBackground.pixelInset.width*width_modifier,LevelBackground.pixelInset.height*height_modifier);
		level1.pixelInset = new Rect (level1.pixelInset.x*width_modifier,level1.pixelInset.y*height_modifier,level1.pixelInset.width*width_modifier,level1.pixelInset.height*height_modifier);

		MoreAppBackButton.pixelInset = new Rect (MoreAppBackButton.pixelInset.x*width_modifier,MoreAppBackButton.pixelInset.y*height_modifier,MoreAppBackButton.pixelInset.width*width_modifier,MoreAppBackButton.pixelInset.height*height_modifier);
		AppStoreButton.pixelInset = new Rect (AppStoreButton.pixelInset.x*width_modifier,AppStoreButton.pixelInset.y*height_modifier,AppStoreButton.pixelInset.width*width_modifier,AppStoreButton.pixelInset.height*height_modifier);
		
		MoreAppLeftButton.pixelInset = new Rect (MoreAppLeftButton.pixelInset.x*width_modifier,MoreAppLeftButton.pixelInset.y*height_modifier,MoreAppLeftButton.pixelInset.width*width_modifier,MoreAppLeftButton.pixelInset.height*width_modifier);
		MoreAppRightButton.pixelInset = new Rect (MoreAppRightButton.pixelInset.x*width_modifier,MoreAppRightButton.pixelInset.y*height_modifier,MoreAppRightButton.pixelInset.width*width_modifier,MoreAppRightButton.pixelInset.height*width_modifier);
		MoreAppScreen.pixelInset = new Rect (MoreAppScreen.pixelInset.x*width_modifier,MoreAppScreen.pixelInset.y*height_modifier,MoreAppScreen.pixelInset.width*width_modifier,MoreAppScreen.pixelInset.height*height_modifier);
		

		english.pixelInset = new Rect (english.pixelInset.x*width_modifier,english.pixelInset.y*height_modifier,english.pixelInset.width*width_modifier,english.pixelInset.height*width_modifier);
		frence.pixelInset = new Rect (frence.pixelInset.x*width_modifier,frence.pixelInset.y*height_modifier,frence.pixelInset.width*width_modifier,frence.pixelInset.height*width_modifier);
		germany.pixelInset = new Rect (germany.pixelInset.x*width_modifier,germany.pixelInset.y*height_modifier,germany.pixelInset.width*width_modifier,germany.pixelInset.height*width_modifier);
		dansk.pixelInset = new Rect (dansk.pixelInset.x*width_modifier,dansk.pixelInset.y*height_modifier,dansk.pixelInset.width*width_modifier,dansk.pixelInset.height*width_modifier);
		netherlands.pixelInset = new Rect (netherlands.pixelInset.x*width_modifier,netherlands.pixelInset.y*height_modifier,netherlands.pixelInset.width*width_modifier,netherlands.pixelInset.height*width_modifier);
		italy.pixelInset = new Rect (italy.pixelInset.x*width_modifier,italy.pixelInset.y*height_modifier,italy.pixelInset.width*width_modifier,italy.pixelInset.height*width_modifier);
		spain.pixelInset = new Rect (spain.pixelInset.x*width_modifier,spain.pixelInset.y*height_modifier,spain.pixelInset.width*width_modifier,spain.pixelInset.height*width_modifier);
		portuguese.pixelInset = new Rect (portuguese.pixelInset.x*width_modifier,portuguese.pixelInset.y*height_modifier,portuguese.pixelInset.width*width_modifier,portuguese.pixelInset.height*width_modifier);
		
		BackButton.pixelInset = new Rect (BackButton.pixelInset.x*width_modifier,BackButton.pixelInset.y*height_modifier,BackButton.pixelInset.width*width_modifier,BackButton.pixelInset.height*width_modifier);
		LanguageBackground.pixelInset = new Rect (LanguageBackground.pixelInset.x*width_modifier,LanguageBackground.pixelInset.y*height_modifier,LanguageBackground.pixelInset.width*width_modifier,LanguageBackground.pixelInset.height*height_modifier);
		
		CarRightButton.pixelInset = new Rect (CarRightButton.pixelInset.x*width_modifier,CarRightButton.pixelInset.y*height_modifier,CarRightButton.pixelInset.width*width_modifier,CarRightButton.pixelInset.height*width_modifier);
		CharacterRightButton.pixelInset = new Rect (CharacterRightButton.pixelInset.x*width_modifier,CharacterRightButton.pixelInset.y*height_modifier,CharacterRightButton.pixelInset.width*width_modifier,CharacterRightButton.pixelInset.height*width_modifier);
		BackButton_CarDisplay.pixelInset = new Rect (BackButton_CarDisplay.pixelInset.x*width_modifier,BackButton_CarDisplay.pixelInset.y*height_modifier,BackButton_CarDisplay.pixelInset.width*width_modifier,BackButton_CarDisplay.pixelInset.height*width_modifier);
		
		LoadingScreen.pixelInset = new Rect (LoadingScreen.pixelInset.x*width_modifier,LoadingScreen.pixelInset.y*height_modifier,LoadingScreen.pixelInset.width*width_modifier,LoadingScreen.pixelInset.height*height_modifier);
		
		// Text labels have only an offset, with no size, so just their position scales; their size
		// comes from the font chosen in setLabelText.
		LOADING_TEXT.pixelOffset = new Vector2 (LOADING_TEXT.pixelOffset.x*width_modifier,LOADING_TEXT.pixelOffset.y*height_modifier);
		SELECT_CAR_TEXT.pixelOffset = new Vector2 (SELECT_CAR_TEXT.pixelOffset.x*width_modifier,SELECT_CAR_TEXT.pixelOffset.y*height_modifier);
		
		HELP1_TEXT.pixelOffset = new Vector2 (HELP1_TEXT.pixelOffset.x*width_modifier,HELP1_TEXT.pixelOffset.y*height_modifier);
		HELP2_TEXT.pixelOffset = new Vector2 (HELP2_TEXT.pixelOffset.x*width_modifier,HELP2_TEXT.pixelOffset.y*height_modifier);
		HELP3_TEXT.pixelOffset = new Vector2 (HELP3_TEXT.pixelOffset.x*width_modifier,HELP3_TEXT.pixelOffset.y*height_modifier);
		
		START_TEXT.pixelOffset = new Vector2 (START_TEXT.pixelOffset.x*width_modifier,START_TEXT.pixelOffset.y*height_modifier);
		OPTIONS_TEXT.pixelOffset = new Vector2 (OPTIONS_TEXT.pixelOffset.x*width_modifier,OPTIONS_TEXT.pixelOffset.y*height_modifier);
		LANGUAGE_TEXT.pixelOffset = new Vector2 (LANGUAGE_TEXT.pixelOffset.x*width_modifier,LANGUAGE_TEXT.pixelOffset.y*height_modifier);
		HELP_TEXT.pixelOffset = new Vector2 (HELP_TEXT.pixelOffset.x*width_modifier,HELP_TEXT.pixelOffset.y*height_modifier);
		MOREAPPS_TEXT.pixelOffset = new Vector2 (MOREAPPS_TEXT.pixelOffset.x*width_modifier,MOREAPPS_TEXT.pixelOffset.y*height_modifier);
		SELECTLANG_TEXT.pixelOffset = new Vector2 (SELECTLANG_TEXT.pixelOffset.x*width_modifier,SELECTLANG_TEXT.pixelOffset.y*height_modifier);
		
		SELECTTRACK_TEXT.pixelOffset = new Vector2 (SELECTTRACK_TEXT.pixelOffset.x*width_modifier,SELECTTRACK_TEXT.pixelOffset.y*height_modifier);
		TRACK1_TEXT.pixelOffset = new Vector2 (TRACK1_TEXT.pixelOffset.x*width_modifier,TRACK1_TEXT.pixelOffset.y*height_modifier);
		LAPCOUNT.pixelOffset = new Vector2 (LAPCOUNT.pixelOffset.x*width_modifier,LAPCOUNT.pixelOffset.y*height_modifier);
		LAPCOUNT_TEXT.pixelOffset = new Vector2 (LAPCOUNT_TEXT.pixelOffset.x*width_modifier,LAPCOUNT_TEXT.pixelOffset.y*height_modifier);
		NEXT_TEXT.pixelOffset = new Vector2 (NEXT_TEXT.pixelOffset.x*width_modifier,NEXT_TEXT.pixelOffset.y*height_modifier);
		PLAY_TEXT.pixelOffset = new Vector2 (PLAY_TEXT.pixelOffset.x*width_modifier,PLAY_TEXT.pixelOffset.y*height_modifier);
		
		DANSK_TEXT.pixelOffset = new Vector2 (DANSK_TEXT.pixelOffset.x*width_modifier,DANSK_TEXT.pixelOffset.y*height_modifier);
		ENGLISH_TEXT.pixelOffset = new Vector2 (ENGLISH_TEXT.pixelOffset.x*width_modifier,ENGLISH_TEXT.pixelOffset.y*height_modifier);
		FRENCE_TEXT.pixelOffset = new Vector2 (FRENCE_TEXT.pixelOffset.x*width_modifier,FRENCE_TEXT.pixelOffset.y*height_modifier);
		GERMANY_TEXT.pixelOffset = new Vector2 (GERMANY_TEXT.pixelOffset.x*width_modifier,GERMANY_TEXT.pixelOffset.y*height_modifier);
		SPAIN_TEXT.pixelOffset = new Vector2 (SPAIN_TEXT.pixelOffset.x*width_modifier,SPAIN_TEXT.pixelOffset.y*height_modifier);
		ITALY_TEXT.pixelOffset = new Vector2 (ITALY_TEXT.pixelOffset.x*width_modifier,ITALY_TEXT.pixelOffset.y*height_modifier);
		PORTUGUESE_TEXT.pixelOffset = new Vector2 (PORTUGUESE_TEXT.pixelOffset.x*width_modifier,PORTUGUESE_TEXT.pixelOffset.y*height_modifier);
		NETHERLANDS_TEXT.pixelOffset = new Vector2 (NETHERLANDS_TEXT.pixelOffset.x*width_modifier,NETHERLANDS_TEXT.pixelOffset.y*height_modifier);

	
	}
	
	/// <summary>
	/// Replaces the splash with the main menu after 2.5 seconds. If a tap has already done that,
	/// isFirstTime is false by the time the wait ends, and the coroutine stops, so the menu is not
	/// brought in twice and the music is not restarted.
	/// </summary>
	public virtual System.Collections.IEnumerator  firstScreenWaitandStart (){
        yield return new  WaitForSeconds (2.5f);
		if(!isFirstTime) yield break;
		isFirstTime = false;
		FirstScreen.enabled = false;
		touchtostartenabled = false;
		StartCoroutine(EnableMenuScreenButtons());
		if(Constant_Init.SoundOffOn == 1)
			backgroundMusic.Play();
	}
	
	
	/// <summary>
	/// Cycles AppStoreButton through its frames every 0.2 seconds and wraps back to frame 0 after
	/// the last one, so with 3 frames it shows 0, 1, 2, 0 and so on. It ends on its own once the
	/// button is hidden, and the more-apps handler starts it each time the carousel opens.
	/// </summary>
	public virtual System.Collections.IEnumerator  animateAppStoreButton (){
		var i = 0;
		
		while(AppStoreButton.enabled==true){
			if(i >= AppStoreButtonTexure.Length)
				i = 0;
			AppStoreButton.texture=AppStoreButtonTexure[i];
			i++;
			yield return new WaitForSeconds(0.2f);
		}
	}
	
	/// <summary>
	/// Same frame cycling for the start button; EnableMenuScreenButtons starts it, and it ends once
	/// DisableMenuScreenButtons hides the button.
	/// </summary>
	public virtual System.Collections.IEnumerator animateStartButton (){
		var i = 0;
		
		while(startButton.enabled ==true){
			if(i >= startButtonTexure.Length)
				i = 0;
			startButton.texture=startButtonTexure[i];
			i++;
			yield return new WaitForSeconds(0.2f);
		}
	}
	
	
     public virtual void  deactivateLevelButton (){
		for(var i = 0; i < levelallowed.Length; i++)
		{
			if(!levelallowed[i])
			{
			}
		}
	}
	
    /// <summary>
    /// Shows the background at once and the rest of the main menu 0.1 seconds later, then restarts
    /// the start button animation. The splash check runs before the else-if chain, and the buttons
    /// are still hidden when that check returns, so the same tap cannot also press the start button
    /// under the splash.
    /// </summary>
    public virtual System.Collections.IEnumerator EnableMenuScreenButtons (){
	
		tbackground.enabled = true;
		yield return new WaitForSeconds(0.1f);
		startButton.enabled = true;
		
		StartCoroutine(animateStartButton());
    	SoundButton.enabled = true;
    	LanguageButton.enabled = true;
    	helpButton.enabled = true;
    	MoreAppButton.enabled = true;
    	
    	HELP_TEXT.enabled = true;
		MOREAPPS_TEXT.enabled = true;
		OPTIONS_TEXT.enabled = true;
		LANGUAGE_TEXT.enabled = true;
		START_TEXT.enabled = true;
    }
    
    /// <summary>
    /// Hides the main menu at once, background included; the start button animation ends on its
    /// next step, because it loops only while startButton is enabled.
    /// </summary>
    public virtual void  DisableMenuScreenButtons (){
    	startButton.enabled = false;
    	tbackground.enabled = false;
    	SoundButton.enabled = false;
    	LanguageButton.enabled = false;
    	helpButton.enabled = false;
    	MoreAppButton.enabled = false;
    	
    	HELP_TEXT.enabled = false;
		MOREAPPS_TEXT.enabled = false;
		OPTIONS_TEXT.enabled = false;
		LANGUAGE_TEXT.enabled = false;
		START_TEXT.enabled = false;
    }
   
   
    
     /// <summary>
     /// Handles only the first finger, and only in the frame it touches down. After the separate
     /// splash check, all tests form one else-if chain: when elements overlap, the one earlier in
     /// the chain takes the tap, and a branch whose extra condition fails, such as a level arrow at
     /// its limit, lets the tap go on to later tests.
     /// </summary>
     public virtual void  LateUpdate (){
		var touchCount = Input.touchCount;
		if (touchCount > 0)
		{
			var touch = Input.GetTouch(0);
			if(touch.phase == TouchPhase.Began)
			{
					// Tapping the splash does what the 2.5 second timer would do, plus a click
					// sound; clearing isFirstTime here makes the timer stop when it wakes.
					if( FirstScreen.enabled==true && FirstScreen.HitTest(touch.position) && isFirstTime)
					{
						PlayButtonSound();
						isFirstTime = false;
						FirstScreen.enabled = false;
						touchtostartenabled = false;
						StartCoroutine(EnableMenuScreenButtons());
						if(Constant_Init.SoundOffOn == 1)
							backgroundMusic.Play();
					}
	
				if (startButton.enabled == true && startButton.HitTest(touch.position))
				{
					// Leaves the main menu; unlockalllevelenabled decides whether the track
					// selector or the unlock panel opens.
					PlayButtonSound();
					DisableMenuScreenButtons();
					if(unlockalllevelenabled)
					{
						TRACK1_TEXT.enabled = true;
						LevelLeftButton.enabled = true;
						LevelRightButton.enabled = true;
						LapCountMinus.enabled = true;
						LapCountPlus.enabled = true;
						NextButton.enabled = true;
						LevelBackground.enabled = true;
						level1.enabled = true;
						LAPCOUNT.enabled = true;
						LAPCOUNT_TEXT.enabled = true;
						NEXT_TEXT.enabled = true;
						levelbacktomainmenu.enabled = true;
						SELECTTRACK_TEXT.enabled = true;
					}
					else
					{
						unlockallbutton.enabled = true;
						unlockallfreelevel.enabled = true;
						unlockalltitle.enabled = true;
						unlockallback.enabled = true;
						
					}
				}
				else if (levelbacktomainmenu.enabled == true && levelbacktomainmenu.HitTest(touch.position))
				{
					// Closes the track selector and brings back the main menu; the chosen track
					// number and lap count stay in their fields for the next visit.
					PlayButtonSound();
					StartCoroutine(EnableMenuScreenButtons());
					TRACK1_TEXT.enabled = false;
					LevelLeftButton.enabled = false;
					LevelRightButton.enabled = false;
					LapCountMinus.enabled = false;
					LapCountPlus.enabled = false;
					NextButton.enabled = false;
					LevelBackground.enabled = false;
					level1.enabled = false;
					LAPCOUNT.enabled = false;
					LAPCOUNT_TEXT.enabled = false;
					NEXT_TEXT.enabled = false;
					levelbacktomainmenu.enabled = false;
					SELECTTRACK_TEXT.enabled = false;
				}
				else if (unlockallback.enabled == true && unlockallback.HitTest(touch.position))
				{
					// Closes the unlock panel and returns to the main menu.
					PlayButtonSound();
					StartCoroutine(EnableMenuScreenButtons());
					unlockallbutton.enabled = false;
					unlockallfreelevel.enabled = false;
					unlockalltitle.enabled = false;
					unlockallback.enabled = false;
				}
				else if (unlockallfreelevel.enabled == true && unlockallfreelevel.HitTest(touch.position))
				{
					// A tap on this image is consumed without any effect.
					return;
				}
				else if (unlockallbutton.enabled == true && unlockallbutton.HitTest(touch.position))
				{
					// Closes the unlock panel in the same way as its back button.
					PlayButtonSound();
					StartCoroutine(EnableMenuScreenButtons());
					unlockallbutton.enabled = false;
					unlockallfreelevel.enabled = false;
					unlockalltitle.enabled = false;
					unlockallback.enabled = false;
				}else if (SoundButton.enabled == true && SoundButton.HitTest(touch.position))
				{
					// Toggles between 1 and 0, saves the choice and starts or stops the menu
					// music. The click sound plays before the toggle under the old setting, so
					// turning sound off clicks and turning it on does not.
					PlayButtonSound();
					if(Constant_Init.SoundOffOn == 0){
						Constant_Init.SoundOffOn = 1;
						PlayerPrefs.SetInt("SoundOffOn",1);
						backgroundMusic.Play();
					}	
					else if(Constant_Init.SoundOffOn == 1){
						Constant_Init.SoundOffOn = 0;
						PlayerPrefs.SetInt("SoundOffOn",0);
						backgroundMusic.Stop();
					}
					// Any value other than 0 shows the enabled texture.
					updateSoundButtonTexture();
					
				}
				else if (LanguageButton.enabled == true && LanguageButton.HitTest(touch.position))
				{
					// Replaces the main menu with the language picker; the highlight already sits
					// on the current language, placed there by Start or by the last flag tap.
					PlayButtonSound();
					DisableMenuScreenButtons();
					BackButton.enabled = true;
					LanguageBackground.enabled = true;
					
					english.enabled = true;
					frence.enabled = true;
					germany.enabled = true;
					dansk.enabled = true;
					netherlands.enabled = true;
					italy.enabled = true;
					spain.enabled = true;
					portuguese.enabled = true;
					
					ENGLISH_TEXT.enabled = true;
					FRENCE_TEXT.enabled = true;
					GERMANY_TEXT.enabled = true;
					DANSK_TEXT.enabled = true;
					NETHERLANDS_TEXT.enabled = true;
					ITALY_TEXT.enabled = true;
					SPAIN_TEXT.enabled = true;
					PORTUGUESE_TEXT.enabled = true;
					SELECTLANG_TEXT.enabled=true;
					selectedLang.enabled = true;
				}
				else if (helpButton.enabled == true && helpButton.HitTest(touch.position))
				{
					PlayButtonSound();
					DisableMenuScreenButtons();
					helpScreen.enabled = true;
					HELP1_TEXT.enabled = true;
					HELP2_TEXT.enabled = true;
					HELP3_TEXT.enabled = true;
					
					// The first two help lines and the background follow the control scheme in
					// Constant_Init.IsTouchControls; HELP3 keeps the text set by setLabelText.
					if(Constant_Init.IsTouchControls){
						HELP1_TEXT.text = Constant_Strings.HELP1_TEXT;
						HELP2_TEXT.text = Constant_Strings.HELP2_TEXT;
						helpScreen.texture =HelpBackground_Touch;
					}else{
						HELP1_TEXT.text = Constant_Strings.HELP1_TILT_TEXT;
						HELP2_TEXT.text = Constant_Strings.HELP2_TILT_TEXT;
						helpScreen.texture =HelpBackground_Tilt;
					}
					
				}
				else if (MoreAppButton.enabled == true && MoreAppButton.HitTest(touch.position))
				{
					// Opens the carousel on the image MoreAppScreen last showed and starts the
					// AppStoreButton frame animation; no click sound is played here.
					DisableMenuScreenButtons();
					AppStoreButton.enabled = true;
					MoreAppBackButton.enabled = true;
					MoreAppLeftButton.enabled = true;
					MoreAppRightButton.enabled = true;
					MoreAppScreen.enabled = true;
					StartCoroutine(animateAppStoreButton());
				}else if (BackButton_CarDisplay.enabled == true && BackButton_CarDisplay.HitTest(touch.position))
				{
					// Returns from the car display straight to the main menu rather than to the
					// track selector.
					PlayButtonSound();
					CarRightButton.enabled = false;
					CharacterRightButton.enabled = false;
					BackButton_CarDisplay.enabled = false;
					PlayButton.enabled = false;
					SELECT_CAR_TEXT.enabled = false;
					PLAY_TEXT.enabled = false;
					StartCoroutine(EnableMenuScreenButtons());
				}else if (CarRightButton.enabled == true && CarRightButton.HitTest(touch.position))
				{
					PlayButtonSound();
					// Steps to the next colour and wraps around: at the last index the value is
					// set to -1, so the increment gives 0. With 3 colours, 2 goes to 0 and 0 goes
					// to 1.
					if(Constant_Init.selectedColor >= PlayerCarColor_L.Length-1)
						Constant_Init.selectedColor = -1;
					Constant_Init.selectedColor++;
					setSelectedColor();
				}else if (CharacterRightButton.enabled == true && CharacterRightButton.HitTest(touch.position))
				{
					PlayButtonSound();
					// The same wrap for characters: at the last index the value goes to -1 and
					// then to 0.
					if(Constant_Init.selectedCharacter >= CharacterColor.Length-1)
						Constant_Init.selectedCharacter = -1;
					Constant_Init.selectedCharacter++;
					setSelectedCharacter();
				}	
				else if (MoreAppBackButton.enabled == true && MoreAppBackButton.HitTest(touch.position))
				{
					PlayButtonSound();
					StartCoroutine(EnableMenuScreenButtons());
					AppStoreButton.enabled = false;
					MoreAppBackButton.enabled = false;
					MoreAppLeftButton.enabled = false;
					MoreAppRightButton.enabled = false;
					MoreAppScreen.enabled = false;
					return;
				}
				else if (MoreAppRightButton.enabled == true && MoreAppRightButton.HitTest(touch.position))
				{
					PlayButtonSound();
					// With 4 pages, index 3 becomes 4, which is not below 4, so it wraps to 0.
					moreAppSelectedIndex = moreAppSelectedIndex + 1;
					if( moreAppSelectedIndex < moreAppTexture.Length)
						MoreAppScreen.texture = moreAppTexture[moreAppSelectedIndex];
					else
					{
						moreAppSelectedIndex = 0;
						MoreAppScreen.texture = moreAppTexture[moreAppSelectedIndex];
					}
				}
				else if (MoreAppLeftButton.enabled == true && MoreAppLeftButton.HitTest(touch.position))
				{
					PlayButtonSound();
					// Index 0 becomes -1, which is below 0, so it wraps to the last page, Length -
					// 1.
					moreAppSelectedIndex = moreAppSelectedIndex - 1;
					if( moreAppSelectedIndex >= 0)
						MoreAppScreen.texture = moreAppTexture[moreAppSelectedIndex];
					else{
						moreAppSelectedIndex = moreAppTexture.Length - 1;
						MoreAppScreen.texture = moreAppTexture[moreAppSelectedIndex];
					}
				}
				else if (helpScreen.enabled == true && helpScreen.HitTest(touch.position))
				{
					// The whole help image acts as its own close button; it comes late in the
					// chain, so any enabled element tested earlier that overlaps it takes the tap
					// instead.
					PlayButtonSound();
					StartCoroutine(EnableMenuScreenButtons());
					helpScreen.enabled = false;
					HELP1_TEXT.enabled = false;
					HELP2_TEXT.enabled = false;
					HELP3_TEXT.enabled = false;
				}
				else if (BackButton.enabled == true && BackButton.HitTest(touch.position))
				{
					PlayButtonSound();
					BackButton.enabled = false;
					LanguageBackground.enabled = false;
					
					english.enabled = false;
					frence.enabled = false;
					germany.enabled = false;
					dansk.enabled = false;
					netherlands.enabled = false;
					italy.enabled = false;
					spain.enabled = false;
					portuguese.enabled = false;
					
					ENGLISH_TEXT.enabled = false;
					FRENCE_TEXT.enabled = false;
					GERMANY_TEXT.enabled = false;
					DANSK_TEXT.enabled = false;
					NETHERLANDS_TEXT.enabled = false;
					ITALY_TEXT.enabled = false;
					SPAIN_TEXT.enabled = false;
					PORTUGUESE_TEXT.enabled = false;
					SELECTLANG_TEXT.enabled=false;
					selectedLang.enabled = false;
					StartCoroutine(EnableMenuScreenButtons());
				}
				else if (AppStoreButton.enabled == true && AppStoreButton.HitTest(touch.position))
				{
					// Opens the link that pairs with the page currently selected; no click sound
					// is played.
					Application.OpenURL(moreAppURL[moreAppSelectedIndex]);
				}
				else if (LevelLeftButton.enabled == true && LevelLeftButton.HitTest(touch.position) && (Level_Number_LevelScreen > 1))
				{
					// The condition keeps the number at 1 or above, and a tap at 1 passes on down
					// the chain. From 3 the number becomes 2, and levelbuttonimage[1] is shown.
					PlayButtonSound();
					Level_Number_LevelScreen = Level_Number_LevelScreen - 1;
					level1.texture = levelbuttonimage[(Level_Number_LevelScreen - 1)];
					TRACK1_TEXT.text = Constant_Strings.TRACK1_TEXT+" "+Level_Number_LevelScreen;
					
					updateLevelRightLeftButtonTexture();
				}
				else if (LevelRightButton.enabled == true && LevelRightButton.HitTest(touch.position) && (Level_Number_LevelScreen < Constant_Init.noOfLevels))
				{
					// The upper limit is Constant_Init.noOfLevels, so levelbuttonimage needs at
					// least that many entries.
					PlayButtonSound();
					Level_Number_LevelScreen = Level_Number_LevelScreen + 1;
					level1.texture = levelbuttonimage[(Level_Number_LevelScreen - 1)];
					TRACK1_TEXT.text = Constant_Strings.TRACK1_TEXT+" "+Level_Number_LevelScreen;
					updateLevelRightLeftButtonTexture();
				}
				else if (LapCountMinus.enabled == true && LapCountMinus.HitTest(touch.position) && (Constant_Init.noOfLaps > 1))
				{
					// The lap count stays between 1 and Constant_Init.maxNoOfLapCount; after each
					// step the plus and minus textures are refreshed to show which direction is
					// still possible.
					PlayButtonSound();
					Constant_Init.noOfLaps =Constant_Init.noOfLaps -1;
					LAPCOUNT.text = ""+Constant_Init.noOfLaps;
					updateLapPlusMinusButtonTexture();
					
				}
				else if (LapCountPlus.enabled == true && LapCountPlus.HitTest(touch.position) && (Constant_Init.noOfLaps < Constant_Init.maxNoOfLapCount))
				{
					PlayButtonSound();
					Constant_Init.noOfLaps = Constant_Init.noOfLaps + 1;
					LAPCOUNT.text = ""+Constant_Init.noOfLaps;
					updateLapPlusMinusButtonTexture();
				}
				else if (NextButton.enabled == true && NextButton.HitTest(touch.position))
				{
					// Moves from the track screen to the car display screen; the chosen track
					// number and lap count are kept.
					PlayButtonSound();
					TRACK1_TEXT.enabled = false;
					LevelLeftButton.enabled = false;
					LevelRightButton.enabled = false;
					LapCountMinus.enabled = false;
					LapCountPlus.enabled = false;
					NextButton.enabled = false;
					LevelBackground.enabled = false;
					level1.enabled = false;
					LAPCOUNT.enabled = false;
					LAPCOUNT_TEXT.enabled = false;
					NEXT_TEXT.enabled = false;
					levelbacktomainmenu.enabled = false;
					SELECTTRACK_TEXT.enabled = false;
					
					CarRightButton.enabled = true;
					CharacterRightButton.enabled = true;
					BackButton_CarDisplay.enabled = true;
					PlayButton.enabled = true;
					PLAY_TEXT.enabled = true;
					SELECT_CAR_TEXT.enabled = true;
					
					
				
				}
				else if (PlayButton.enabled == true && PlayButton.HitTest(touch.position))
				{
					// Hides the car display and hands the one-based track number to loadlevel,
					// which shows the loading screen and switches scenes.
					PlayButtonSound();
					CarRightButton.enabled = false;
					CharacterRightButton.enabled = false;
					BackButton_CarDisplay.enabled = false;
					PlayButton.enabled=false;
					SELECT_CAR_TEXT.enabled = false;
					loadlevel(Level_Number_LevelScreen, level1);
				}	
				else if (english.enabled == true && english.HitTest(touch.position))
				{
		
					// Each flag stores its fixed index in Constant_Init and in PlayerPrefs under
					// SelectedLang, which Start reads on the next launch, then applies it at once
					// through setSelectedLang; indexes 0..7 must match the order in
					// setSelectedLang.
					PlayButtonSound();
					Constant_Init.selectedLang = 0;
					PlayerPrefs.SetInt("SelectedLang", 0);
					setSelectedLang();
				}
				else if (frence.enabled == true && frence.HitTest(touch.position))
				{
					PlayButtonSound();
					Constant_Init.selectedLang = 1;
					PlayerPrefs.SetInt("SelectedLang", 1);
					setSelectedLang();
				}
				else if (germany.enabled == true && germany.HitTest(touch.position))
				{
					PlayButtonSound();
					Constant_Init.selectedLang = 2;
					PlayerPrefs.SetInt("SelectedLang", 2);
					setSelectedLang();
				}else if (dansk.enabled == true && dansk.HitTest(touch.position))
				{
					PlayButtonSound();
					Constant_Init.selectedLang = 3;
					PlayerPrefs.SetInt("SelectedLang", 3);
					setSelectedLang();
				}else if (netherlands.enabled == true && netherlands.HitTest(touch.position))
				{
					PlayButtonSound();
					Constant_Init.selectedLang = 4;
					PlayerPrefs.SetInt("SelectedLang", 4);
					setSelectedLang();
				}else if (italy.enabled == true && italy.HitTest(touch.position))
				{
					PlayButtonSound();
					Constant_Init.selectedLang = 5;
					PlayerPrefs.SetInt("SelectedLang", 5);
					setSelectedLang();
				}else if (spain.enabled == true && spain.HitTest(touch.position))
				{
					PlayButtonSound();
					Constant_Init.selectedLang = 6;
					PlayerPrefs.SetInt("SelectedLang", 6);
					setSelectedLang();
				}else if (portuguese.enabled == true && portuguese.HitTest(touch.position))
				{
					PlayButtonSound();
					Constant_Init.selectedLang = 7;
					PlayerPrefs.SetInt("SelectedLang",7);
					setSelectedLang();
				}
			}
		}
	
    }
    
    
    public virtual void  updateTouchTiltButton (){
	}
	
	/// <summary>
	/// The arrow textures show whether the track number can still move: right is enabled below
	/// noOfLevels, and left above 1. With 8 levels at number 8, right shows disabled and left
	/// enabled.
	/// </summary>
	public virtual void  updateLevelRightLeftButtonTexture (){
		if(Level_Number_LevelScreen < Constant_Init.noOfLevels )
			LevelRightButton.texture = RightArrowEnableTexture;
		else
			LevelRightButton.texture = RightArrowDisableTexture;
			
		if(Level_Number_LevelScreen > 1 )
			LevelLeftButton.texture = LeftArrowEnableTexture;
		else
			LevelLeftButton.texture = LeftArrowDisableTexture;
	}
	
	/// <summary>
	/// The plus texture is enabled below maxNoOfLapCount and the minus texture above 1; at 1 lap,
	/// minus shows disabled.
	/// </summary>
	public virtual void  updateLapPlusMinusButtonTexture (){
		if(Constant_Init.noOfLaps < Constant_Init.maxNoOfLapCount )
			LapCountPlus.texture = PlusButtonEnableTexture;
		else
			LapCountPlus.texture = PlusButtonDisableTexture;
			
		if(Constant_Init.noOfLaps > 1 )
			LapCountMinus.texture = MinusButtonEnableTexture;
		else
			LapCountMinus.texture = MinusButtonDisableTexture;
	}
	
	/// <summary>
	/// 0 means sound off; the same flag gates launch music, menu music and click sounds.
	/// </summary>
	public virtual void  updateSoundButtonTexture (){
		if(Constant_Init.SoundOffOn == 0)
			SoundButton.texture = SoundButtonDisableTexture;
		else
			SoundButton.texture = SoundButtonEnableTexture;
	}
	
	
	/// <summary>
	/// Plays the click on this object's own AudioSource, but only while sound is on.
	/// </summary>
	public virtual void  PlayButtonSound (){

			if(Constant_Init.SoundOffOn == 1)
				audio.Play();
		
	}
	
	
	
	/// <summary>
	/// Shows the loading screen, hides the track screen elements, stores levelno in the static
	/// selectedLevel, then loads the scene whose build index is levelno; track 2, for instance,
	/// loads build index 2.
	/// </summary>
	public virtual void  loadlevel (int levelno, GUITexture leveltexture){
		PlayButtonSound();
		LoadingScreen.enabled = true;
		LOADING_TEXT.enabled = true;
		TRACK1_TEXT.enabled = false;
		LevelLeftButton.enabled = false;
		LevelRightButton.enabled = false;
		LapCountMinus.enabled = false;
		LapCountPlus.enabled = false;
		PlayButton.enabled = false;
		LevelBackground.enabled = false;
		level1.enabled = false;
		LAPCOUNT.enabled = false;
		LAPCOUNT_TEXT.enabled = false;
		PLAY_TEXT.enabled = false;
		levelbacktomainmenu.enabled = false;
		SELECTTRACK_TEXT.enabled = false;
		selectedLevel=levelno;
		// Application.LoadLevel with an int loads by build index, so track n must be scene n in
		// the build settings.
		Application.LoadLevel(selectedLevel);
	}	
	
	
	/// <summary>
	/// Follows the device between the two landscape orientations and records the matching tilt sign
	/// in Constant_Init.accelerationSign: -1 for landscape left, 1 for landscape right. Other
	/// orientations, such as portrait or face up, change nothing, and the inequality checks make
	/// the assignments happen only on an actual change.
	/// </summary>
	public virtual void FixedUpdate()
	{
		if(Input.deviceOrientation == DeviceOrientation.LandscapeLeft
				&& Screen.orientation != ScreenOrientation.LandscapeLeft)
		{
			Screen.orientation = ScreenOrientation.LandscapeLeft;
			Constant_Init.accelerationSign = -1;
		}
		
		if(Input.deviceOrientation == DeviceOrientation.LandscapeRight
				&& Screen.orientation != ScreenOrientation.LandscapeRight)
		{
			Screen.orientation = ScreenOrientation.LandscapeRight;
			Constant_Init.accelerationSign = 1;
		}
		
	}


}
