/*
 * Exercises the screen-fitting, menu, camera and small utility components, using the GameTest
 * host. Each Fact sets static state such as Screen size, PlayerPrefs, Application.loadedLevel,
 * Host.levels or Input, adds the components under test, then runs frames or sends mouse and
 * trigger messages and asserts on textures, positions, level names and time scale. Pic, TexName
 * and Label build legacy GUI objects and read back which texture they show. Near compares float
 * positions with a 0.01 tolerance, and Child lays out UI rects for the canvas scaler.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Screen fitting, legacy menus, cameras, spinners, waypoints, wheels and small helpers.
public class ScreenCameraTests : GameTest
{
	/// <summary>
	/// Builds a GUITexture object, optionally with a texture of the given name, so TexName can
	/// later read back which texture a script switched to.
	/// </summary>
	static GameObject Pic(string name, string texture = null)
	{
		GameObject go = Make(name, typeof(GUITexture));
		if (texture != null) go.GetComponent<GUITexture>().texture = new Texture2D(texture);
		return go;
	}

	static string TexName(GameObject go)
	{
		Texture t = go.GetComponent<GUITexture>().texture;
		return t == null ? null : t.name;
	}

	static GUIText Label(string name) { return Make(name, typeof(GUIText)).GetComponent<GUIText>(); }

	/// <summary>
	/// Passes when the two points are less than 0.01 apart, for positions that come from rotations
	/// and smoothing.
	/// </summary>
	static void Near(Vector3 expected, Vector3 actual)
	{
		Assert.True((expected - actual).magnitude < 0.01f, "expected " + expected + " got " + actual);
	}

	/// <summary>
	/// Places an Image rect under the given parent at an anchored position and size, for
	/// AkCanvasScaler to move.
	/// </summary>
	static RectTransform Child(Transform parent, string name, Vector2 pos, Vector2 size)
	{
		RectTransform rect = (RectTransform)Make(name, typeof(Image)).transform;
		rect.parent = parent;
		rect.anchoredPosition = pos;
		rect.sizeDelta = size;
		return rect;
	}

	[Fact]
	public void J28_GuiFitsTheScreenAndMoves()
	{
		Screen.width = 960;
		Screen.height = 640;
		GameObject button = Pic("Button");
		GUITexture pic = button.GetComponent<GUITexture>();
		pic.pixelInset = new Rect(10, 20, 100, 50);
		GUIText score = Label("Score"), title = Label("Title");
		score.pixelOffset = new Vector2(5, 7);
		Font big = new Font("big"), bigString = new Font("bigString");
		Add<AdjustGUI>(Make("GUI"), a =>
		{
			a.TextureArray = new[] { pic }; a.NumberTextArray1 = new[] { score }; a.StringTextArray2 = new[] { title };
			a.numberFont1 = big; a.numberFont2 = new Font("small"); a.stringFont1 = bigString; a.stringFont2 = new Font("smallString");
		});
		// The inset (10, 20, 100, 50) doubles to (20, 40, 200, 100), and offset (5, 7) to (10,
		// 14).
		Assert.Equal(new Rect(20, 40, 200, 100), pic.pixelInset);
		Assert.Equal(new Vector2(10, 14), score.pixelOffset);
		Assert.Same(big, score.font);
		Assert.Same(bigString, title.font);

		Add<ZoomingGUIButtons>(button);
		decreasingWidthScript grow = Add<decreasingWidthScript>(button);
		GUIText level = Label("LevelCount");
		level.pixelOffset = new Vector2(10, 5);
		GuiTextUp_Down.font = big;
		Application.loadedLevel = 3;
		Add<GuiTextUp_Down>(level.gameObject);
		Frames(1);
		Host.Send(button, "OnMouseEnter");
		// Hovering shrinks the 200×100 inset by 4% to 192×96, keeping its corner; leaving restores
		// it.
		Assert.Equal(new Rect(20, 40, 192, 96), pic.pixelInset);
		Host.Send(button, "OnMouseExit");
		Assert.Equal(new Rect(20, 40, 200, 100), pic.pixelInset);

		pic.enabled = false;
		// decreaseWidth re-enables the texture at once, starts at 50×50 after a frame and is back
		// to full size within 20 more frames.
		grow.StartCoroutine(grow.decreaseWidth());
		Assert.True(pic.enabled);
		Frames(1);
		Assert.Equal(new Rect(20, 40, 50, 50), pic.pixelInset);
		Frames(20);
		Assert.Equal(new Rect(20, 40, 200, 100), pic.pixelInset);

		Assert.Equal("Level -  3", level.text); // slid down to 220 of 320
		// The x offset of 10 is doubled to 20, like the other offsets.
		Assert.Equal(new Vector2(20, 440), level.pixelOffset);
		Assert.Same(big, level.font);
		Seconds(1.3f);
		Assert.False(level.enabled);
		// About 1.3 s later the label has slid to y 640, the top of the screen, and is hidden.
		Assert.Equal(new Vector2(20, 640), level.pixelOffset);
		level.GetComponent<GuiTextUp_Down>().StartCoroutine(level.GetComponent<GuiTextUp_Down>().Down(1, "", true));
		Assert.Equal(ConstantScript.TextsA[1], level.text);
		Assert.True(level.enabled);
		Seconds(1.3f);
		Assert.False(level.enabled);

		// MatchWidth spreads the rows to the top and bottom; MatchHeight spreads the columns to the
		// sides, each edge keeping its share of the screen (360 and -210 of 960).
		GameObject rows = Make("Rows"), columns = Make("Columns");
		RectTransform top = Child(rows.transform, "Top", new Vector2(0, 100), new Vector2(100, 40));
		RectTransform bottom = Child(rows.transform, "Bottom", new Vector2(50, -100), new Vector2(100, 40));
		RectTransform right = Child(columns.transform, "Right", new Vector2(100, 0), new Vector2(40, 40));
		RectTransform left = Child(columns.transform, "Left", new Vector2(-50, 0), new Vector2(40, 40));
		Add<AkCanvasScaler>(rows, c => { c.UI_SCALE_MODE = UiScaleMode.MatchWidth; c.referenceResolution = new Vector2(480, 240); });
		Add<AkCanvasScaler>(columns, c => { c.UI_SCALE_MODE = UiScaleMode.MatchHeight; c.referenceResolution = new Vector2(320, 320); });
		// Rows scale by 960/480 = 2: Top's upper edge, at 100 + 20 = 120, is the top of the
		// 240-high reference, and at 280 + 2×20 = 320 it is again the top of the 640 screen.
		Assert.Equal(new Vector2(0, 280), top.anchoredPosition);
		Assert.Equal(new Vector2(100, -280), bottom.anchoredPosition);
		Assert.Equal(new Vector3(2, 2, 1), top.localScale);
		// Right's edge at 100 + 20 = 120 is 0.75 of the 160 half-width, so 0.75 × 480 = 360 on
		// screen, and its centre is 360 − 40 = 320; Left's edge −70 gives −210, centre −170.
		Assert.Equal(new Vector2(320, 0), right.anchoredPosition);
		Assert.Equal(new Vector2(-170, 0), left.anchoredPosition);
	}

	static Texture2D T(string name) { return new Texture2D(name); }

	[Fact]
	public void J29_AreaAndLevelMenusLoadTheChosenLevel()
	{
		Host.levels.AddRange(new[] { "FirstScreen", "AreaScene", "LevelScene", "level_1", "level_2", "level_3" });
		PlayerPrefs.SetInt("stale", 1);
		Add<DeleteAllKeys>(Make("Debug"), d => { d.deleteAllKeys = true; d.unlockAllLevels = true; });
		Make("Defaults", typeof(SetDefaultValues));
		// DeleteAllKeys wipes every saved key, and SetDefaultValues then writes Mission-30 and A-1
		// afresh.
		Assert.False(PlayerPrefs.HasKey("stale"));
		Assert.Equal(1, PlayerPrefs.GetInt("Mission-30"));
		Assert.Equal(0, PlayerPrefs.GetInt("A-1", -1));

		GUITexture loading = Pic("Loading").GetComponent<GUITexture>();
		GUIText prompt = Label("Prompt");
		GameObject[] areas = { null, Pic("Area1"), Pic("Area2") };
		for (int n = 1; n <= 2; n++)
		{
			int area = n;
			Add<SelectAeraScript>(areas[n], a =>
			{
				a.AreaValue = area; a.thisAreaValue = 2; a.LoadingTexture = loading; a.selectArea = prompt;
				a.selectAeraTexture = new[] { T("glow"), T("open") };
				a.lockSelectAreaTexture = new[] { T("lockGlow"), T("lock") };
			});
		}
		loading.enabled = false;
		Frames(1);
		Assert.Equal(ConstantStrings.SelectArea, prompt.text);
		Assert.Equal("open", TexName(areas[1]));
		// Area 2 is locked, so releasing on it only shows the lock texture and loads nothing.
		Host.Send(areas[2], "OnMouseUp");
		Assert.Equal("lock", TexName(areas[2]));
		Assert.Equal("", Application.loadedLevelName);
		Host.Send(areas[1], "OnMouseDown");
		Assert.Equal("glow", TexName(areas[1]));
		Host.Send(areas[1], "OnMouseUp");
		Assert.Equal("LevelScene", Application.loadedLevelName);
		Assert.True(loading.enabled);
		Frames(1);

		PlayerPrefs.SetInt("A-1-L-1", 2);
		Make("Defaults", typeof(SetDefaultValues)); // not the first run: nothing is reset
		loading = Pic("Loading").GetComponent<GUITexture>();
		GameObject[] levels = { null, Pic("Level1"), Pic("Level2"), Pic("Level3") };
		// Level 1 has a saved value of 2 and shows star2, level 2 is set to 0 and shows normal,
		// and level 3, never saved, shows as locked.
		PlayerPrefs.SetInt("A-1-L-2", 0);
		for (int n = 1; n <= 3; n++)
		{
			int value = n;
			Add<LevelOpeningScript>(levels[n], l =>
			{
				l.LevelValue = value; l.LoadingTexture = loading;
				l.levelTexture_Normal = T("normal"); l.levelTexture_Glow = T("glow"); l.lock_levelTexture_Normal = T("lock");
				l.lock_levelTexture_Glow = T("lockGlow"); l.levelTexture_Star_2 = T("star2");
			});
		}
		GameObject play = Pic("Play", "play"), drag = Pic("Drag");
		Add<PlayButton>(play, p => p.textureGlow = T("playGlow"));
		Add<Change_Texture>(drag, c => { c.nrml_Texture = T("plain"); c.glow_Texture = T("shine"); });
		Frames(1);
		Assert.Equal(new[] { "star2", "normal", "lock" }, levels.Skip(1).Select(TexName));
		Host.Send(play, "OnMouseDown");
		Host.Send(drag, "OnMouseDrag");
		Assert.Equal("playGlow shine", TexName(play) + " " + TexName(drag));
		Host.Send(play, "OnMouseUp");
		Host.Send(drag, "OnMouseUp");
		Assert.Equal("play plain", TexName(play) + " " + TexName(drag));
		Host.Send(levels[3], "OnMouseDown");
		Assert.Equal("lockGlow", TexName(levels[3]));
		// Releasing on the locked level loads nothing; the name is still the LevelScene loaded
		// earlier.
		Host.Send(levels[3], "OnMouseUp");
		Assert.Equal("LevelScene", Application.loadedLevelName);
		Host.Send(levels[2], "OnMouseUp");
		Assert.Equal("level_2", Application.loadedLevelName); // level 2 + areaLevelOffset 2
		Assert.Equal(2, LevelOpeningScript.Level);
		Assert.True(loading.enabled);
		Frames(1);

		GameObject help = Pic("Help");
		GUIText tap = Label("TapToContinue");
		Add<HelpScreen>(help, h => h.Tap_To_Continue = tap);
		Frames(1);
		Assert.Equal(0.001f, Time.timeScale);
		Assert.True(help.GetComponent<GUITexture>().enabled && tap.enabled);
		// After 36 frames the prompt is expected to be hidden, as part of its blink.
		Frames(36);
		Assert.False(tap.enabled); // blinking
		Host.Send(help, "OnMouseDown");
		Assert.Equal(1f, Time.timeScale);
		Assert.False(help.GetComponent<GUITexture>().enabled);
		// Once the help is dismissed the prompt stays hidden.
		Frames(60);
		Assert.False(tap.enabled);

		GameObject retry = Pic("Retry");
		GUIText loadingText = Label("LoadingText");
		Add<Button_Retry>(retry, r => { r.LoadingScreen = loading = Pic("Loading").GetComponent<GUITexture>(); r.LoadingGUIText = loadingText; });
		loading.enabled = loadingText.enabled = false;
		Frames(1);
		// Frozen by hand first, to show that retry restores the time scale as it reloads the
		// level.
		Time.timeScale = 0.001f;
		Host.Send(retry, "OnMouseUp");
		Assert.True(loading.enabled && loadingText.enabled);
		Assert.Equal(1f, Time.timeScale);
		Frames(1);
		Assert.False(retry); // the level was loaded again
		Assert.Equal("level_2", Application.loadedLevelName);

		GameObject back = Pic("Back"), toArea = Pic("ToArea"), home = Pic("Home");
		AudioClip click = new AudioClip("click");
		AudioSource audio = Add<AudioControllingScript>(Make("Audio", typeof(AudioSource)), a => a.clickbutton = click).GetComponent<AudioSource>();
		Add<HelpBack>(back);
		Add<To_Load_Scene>(toArea, t => { t.levelname = "AreaScene"; t.LoadingGuiTexture = loading = Pic("Loading").GetComponent<GUITexture>(); });
		Add<Button_Home>(home);
		GUIText[] guiTexts = Enumerable.Range(0, 4).Select(i => Label("Help" + i)).ToArray();
		Text[] texts = Enumerable.Range(0, 4).Select(i => Make("Help" + i, typeof(Text)).GetComponent<Text>()).ToArray();
		Add<HelpControlsButtonScript>(Make("HelpTexts"), h => { h.accleraterGuiText = guiTexts[0]; h.BrakeGuiText = guiTexts[1]; h.HelpTitle_GUIText = guiTexts[2]; h.Help4_GUIText = guiTexts[3]; });
		Add<HelpControlsButtonScript1>(Make("HelpTexts1"), h => { h.accleraterGuiText = texts[0]; h.BrakeGuiText = texts[1]; h.HelpTitle_GUIText = texts[2]; h.Help4_GUIText = texts[3]; });
		Frames(1);
		string[] helpStrings = { ConstantStrings.HelpText_1, ConstantStrings.HelpText_2, ConstantStrings.HelpText_5, ConstantStrings.HelpText_6 };
		Assert.Equal(helpStrings, guiTexts.Select(t => t.text));
		Assert.Equal(helpStrings, texts.Select(t => t.text));

		Host.Send(back, "OnMouseUp");
		Assert.Equal("FirstScreen", Application.loadedLevelName);
		Host.Send(toArea, "OnMouseDown");
		// Pressing the ToArea button plays the click clip once; the scene loads only on release.
		Assert.Equal(new[] { click }, audio.oneShots);
		Host.Send(toArea, "OnMouseUp");
		Assert.Equal("AreaScene", Application.loadedLevelName);
		Assert.True(loading.enabled);
		Time.timeScale = 0.001f;
		Host.Send(home, "OnMouseUp");
		Assert.Equal("FirstScreen", Application.loadedLevelName);
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void J30_CamerasFollowOrbitAndHandOver()
	{
		GameObject bike = Make("Bike");
		bike.transform.rotation = Quaternion.Euler(0, 90, 0);
		GameObject cam = Make("Camera"), rear = Make("RearCamera");
		SmoothFollow follow = Add<SmoothFollow>(cam, f => f.target = bike.transform);
		Add<SmoothFollowf>(rear, f => { f.target = bike.transform; f.takingReverse = true; });
		GameObject view = Pic("ViewButton");
		Add<changingCameraDirection>(view, c =>
		{
			c.smooth_followScript = follow; c.textures = new[] { new Texture2D("far"), new Texture2D("near") };
			c.distanceT_V = 10; c.heightT_V = 8; c.distanceN_V = 7; c.heightN_V = 5;
		});
		Seconds(5);
		Near(new Vector3(-7, 5, 0), cam.transform.position);
		Near(new Vector3(7, 5, 0), rear.transform.position);
		Host.Send(view, "OnMouseDown");
		Assert.Equal("far", TexName(view));
		Seconds(5);
		Near(new Vector3(-10, 8, 0), cam.transform.position);
		Host.Send(view, "OnMouseDown");
		Assert.Equal("near", TexName(view));
		Assert.Equal(7, follow.distance);
		Assert.Equal(5, follow.height);

		GameObject podium = Make("Podium"), intro = Make("IntroCamera"), arrow = Make("Arrow");
		intro.transform.position = new Vector3(10, 0, 0);
		arrow.transform.position = new Vector3(0, 0, -5);
		Add<ArrowScript>(arrow, a => a.target = podium.transform);
		RotateAroundAnObject orbit = Add<RotateAroundAnObject>(intro, o => o.target = podium.transform);
		Rotate_Camer level = Add<Rotate_Camer>(intro, r => { r.target = podium.transform; r.levelWiseRotateValue = 30; r.enabled = false; });
		Add<CamerScript>(intro, c => { c.RotateAroundScript = orbit; c.Rotate_CamerScript = level; });
		Seconds(1);
		// From (10, 0, 0), one second of orbit about the podium at the origin gives 30 degrees:
		// (10 cos 30°, 0, −10 sin 30°) ≈ (8.66, 0, −5).
		Near(new Vector3(8.66f, 0, -5), intro.transform.position);
		Near(Vector3.forward, arrow.transform.forward);
		Near(-intro.transform.position.normalized, intro.transform.forward);

		GameObject wall = Make("Wall", typeof(Collider)), gate = Make("Gate", typeof(Collider));
		gate.tag = "Collider";
		Host.Send(intro, "OnTriggerEnter", wall.GetComponent<Collider>());
		Assert.True(orbit.enabled);
		// Only a collider tagged Collider hands the intro camera from the orbit to the level
		// rotation; an untagged wall is ignored.
		Host.Send(intro, "OnTriggerEnter", gate.GetComponent<Collider>());
		Assert.False(orbit.enabled);
		Assert.True(level.enabled);
		Seconds(1);
		Near(new Vector3(10, 0, 0), intro.transform.position); // turned back the other way
		Host.Send(intro, "OnTriggerExit", gate.GetComponent<Collider>());
		Host.Send(intro, "OnTriggerEnter", gate.GetComponent<Collider>());
		// Leaving the gate and entering it again stops both rotations.
		Assert.False(level.enabled || orbit.enabled);

		orbit.enabled = true;
		Constant_Init.gamePaused = true;
		Frames(1);
		// While the game is paused the orbit lifts the camera to height 50; after about 3 s
		// executeOnce is cleared and the next frame puts it back to 0.
		Assert.Equal(50, intro.transform.position.y, 3);
		Seconds(3.1f);
		Assert.False(orbit.executeOnce);
		intro.transform.position = new Vector3(10, 0, 0);
		Frames(1);
		Assert.Equal(0, intro.transform.position.y, 3);
	}

	[Fact]
	public void J31_SpinnersTurnAtTheirRates()
	{
		GameObject x = Make("X", typeof(RotateX)), y = Make("Y", typeof(RotateY)), z = Make("Z", typeof(RotateZ));
		GameObject fan = Make("Fan", typeof(Fan_Roatate)), wheel = Make("Wheel");
		Add<RotateContinuosBy>(wheel, r => r.rotationAmount = new Vector3(1, 0, 0));
		Frames(6);
		Assert.Equal(Quaternion.Euler(-4, 0, 0), x.transform.rotation);
		Assert.Equal(Quaternion.Euler(0, -4, 0), y.transform.rotation);
		Assert.Equal(Quaternion.Euler(0, 0, -4), z.transform.rotation);
		// RotateContinuosBy adds rotationAmount each frame: 6 frames × 1 gives 6 degrees about x.
		Assert.Equal(Quaternion.Euler(6, 0, 0), wheel.transform.rotation);
		Assert.Equal(Quaternion.Euler(0, 0, -90), fan.transform.rotation);
	}

	[Fact]
	public void J32_WaypointsAreDroppedAndDrawn()
	{
		GameObject parent = Make("Waypoints", typeof(DrawWaypointGizmos_Script));
		parent.transform.position = new Vector3(0, 0, -3);
		GameObject waypoint = Make("Waypoint"), bike = Make("Bike");
		bike.transform.position = new Vector3(1, 0, 0);
		// Waypoint names are numbered from count as three digits, so 9 gives Waypoint_009 and the
		// next drop Waypoint_010.
		Add<WaypintIns>(bike, w => { w.waypoint = waypoint.transform; w.waypointParent = parent.transform; w.count = 9; });
		Frames(1);
		Assert.Equal(1, parent.transform.childCount);
		bike.transform.position = new Vector3(2, 0, 5);
		Seconds(1.9f);
		Assert.Equal(1, parent.transform.childCount);
		// The second waypoint comes between 1.9 and 2.1 s, at the bike's new position.
		Seconds(0.2f);
		Assert.Equal(new[] { "Waypoint_009", "Waypoint_010" }, new[] { parent.transform.GetChild(0).name, parent.transform.GetChild(1).name });

		Host.Send(parent, "OnDrawGizmos");
		// The gizmos draw a radius-1 sphere at the parent and at each dropped child, in child
		// order.
		Assert.Equal(new[] { new Vector3(0, 0, -3), new Vector3(1, 0, 0), new Vector3(2, 0, 5) }, Gizmos.spheres.Select(s => s.Key));
		Assert.All(Gizmos.spheres, s => Assert.Equal(1f, s.Value));
	}

	[Fact]
	public void J33_WheelSitsOnItsColliderSteersSpinsAndSkids()
	{
		GameObject axle = Make("Axle", typeof(WheelCollider));
		axle.transform.position = new Vector3(0, 1, 0);
		WheelCollider collider = axle.GetComponent<WheelCollider>();
		collider.center = new Vector3(0, 0.1f, 0);
		collider.suspensionDistance = 0.3f;
		collider.steerAngle = 20;
		collider.rpm = 100;
		GameObject wheel = Make("Wheel"), skid = Make("Skid");
		Add<WheelAlignment_Script>(wheel, w => { w.CorrespondingCollider = collider; w.SlipPrefab = skid; });
		Frames(1);
		// Collider at y 1, plus centre 0.1, less suspension 0.3, gives 0.8 when nothing is below.
		Near(new Vector3(0, 0.8f, 0), wheel.transform.position); // no ground: full extension
		Assert.Equal(Quaternion.Euler(0, 20, 0), wheel.transform.rotation);
		Frames(1);
		// 100 rpm is 600 degrees a second, and one frame adds 10 degrees, which is 1/60 s of it.
		Assert.Equal(Quaternion.Euler(10, 20, 0), wheel.transform.rotation); // 100 rpm: 600 degrees a second

		collider.isGrounded = true;
		collider.groundHit = new WheelHit { point = new Vector3(0, 0.2f, 0), sidewaysSlip = 1.5f };
		Frames(1);
		Assert.Empty(Host.Find(g => g.name == "Skid(Clone)"));
		// A sideways slip of 1.5 leaves no mark, but −2.5 leaves one skid a frame at the ground
		// hit point, so magnitude counts, not sign.
		collider.groundHit.sidewaysSlip = -2.5f;
		Frames(2);
		GameObject[] skids = Host.Find(g => g.name == "Skid(Clone)");
		Assert.Equal(2, skids.Length);
		Near(new Vector3(0, 0.2f, 0), skids[0].transform.position);
		collider.isGrounded = false; // in the air the old contact no longer counts
		Frames(1);
		Assert.Equal(2, Host.Find(g => g.name == "Skid(Clone)").Length);
	}

	[Fact]
	public void J34_OnlyTheFirstLiveObjectSurvivesLevelLoads()
	{
		// A level load keeps the first LiveObject and destroys plain scenery; a later LiveObject
		// with the same name is destroyed, so one Music remains.
		GameObject first = Make("Music", typeof(LiveObject)), scenery = Make("Scenery");
		Frames(1);
		Application.LoadLevel("Menu");
		Frames(1);
		Assert.True(first);
		Assert.False(scenery);
		GameObject second = Make("Music", typeof(LiveObject));
		Frames(1);
		Assert.False(second);
		Assert.Single(Host.Find(g => g.name == "Music"));
	}

	/// <summary>
	/// Counts the ConnectToPlaySertivce messages sent to its object; the message name must match
	/// exactly for a send to reach it.
	/// </summary>
	class PlayService : MonoBehaviour
	{
		public int connects;
		void ConnectToPlaySertivce() { connects++; }
	}

	[Fact]
	public void J35_ConnectButtonSendsTheConnectRequest()
	{
		// The connect request goes out on release, not on press, and only when the pointer is near
		// the top of the screen; the two player status messages must be handled without error.
		GameObject go = Make("PlayGames", typeof(JSUseExample));
		PlayService service = Add<PlayService>(go);
		Input.mousePosition = new Vector3(100, Screen.height - 100, 0); // 100 from the top: on the button
		Input.SetButton("Fire1", true);
		Frames(1);
		Assert.Equal(0, service.connects);
		Input.SetButton("Fire1", false);
		Frames(2);
		Assert.Equal(1, service.connects);

		Input.mousePosition = new Vector3(100, 100, 0); // 100 from the bottom: off the button
		Input.SetButton("Fire1", true);
		Frames(1);
		Input.SetButton("Fire1", false);
		Frames(1);
		Assert.Equal(1, service.connects);

		Host.Send(go, "PlayerConnectd");
		Host.Send(go, "PlayerDisconected");
		Assert.Empty(Host.errors);
	}
}
