/*
 * Tests the in-race scripts one at a time. Each test builds a minimal object with the component
 * under test, sets shared statics such as Constant_Init.gameState and the scripts' own flags,
 * steps frames or seconds, and checks text, animation states, camera objects or static values.
 * gameState is set by hand to drive the race: at 0 the race runs, 1 leads to the win animation,
 * and 2 leads to the lose animation and is what the countdown sets when it runs out.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Shared race state, timer and rider.
public class Part1Tests : GameTest
{
	/// <summary>
	/// Same checks as the menu strings, but on ConstantStrings and Constant_Init.SelectLanguage.
	/// </summary>
	[Fact]
	public void J1_InterfaceStringsFollowTheChosenLanguage()
	{
		ConstantStrings.setLanguageStrings(1);
		Assert.Equal("sélectionner région ", ConstantStrings.SelectArea);
		ConstantStrings.setLanguageStrings(0);
		Assert.Equal("Select Area ", ConstantStrings.SelectArea);

		PlayerPrefs.SetString("language", "de-at");
		ConstantStrings.setSystemLanguage();
		Assert.Equal(2, Constant_Init.SelectLanguage);
		// Cleared so that "de" has to set 2 itself rather than pass on what de-at left.
		Constant_Init.SelectLanguage = 0;
		PlayerPrefs.SetString("language", "de");
		ConstantStrings.setSystemLanguage();
		Assert.Equal(2, Constant_Init.SelectLanguage);
		PlayerPrefs.SetString("language", "pt-br");
		ConstantStrings.setSystemLanguage();
		Assert.Equal(7, Constant_Init.SelectLanguage);
		PlayerPrefs.SetString("language", "xx");
		ConstantStrings.setSystemLanguage();
		Assert.Equal(7, Constant_Init.SelectLanguage);
	}

	/// <summary>
	/// A countdown on a Text, with a GUIText for the bonus pop-up. After a minute is borrowed the
	/// seconds restart at reintiliazetheValueofSec, 59 here, so 1:00 becomes 0:59.
	/// </summary>
	static TimeScript Timer(int min, int sec, int monosec, bool minuteFlag)
	{
		GameObject label = Make("timePopUpLabel", typeof(GUIText));
		GameObject go = Make("Time", typeof(Text));
		return Add<TimeScript>(go, t =>
		{
			t.min = min; t.sec = sec; t.monosec = monosec;
			t.level_wise_minute_Flag = minuteFlag;
			t.reintiliazetheValueofSec = 59;
			t.timePopUpLabel = label.transform;
		});
	}

	[Fact]
	public void J3_CountdownShowsTheTimeAndRunsOut()
	{
		TimeScript timer = Timer(0, 1, 3, false);
		Constant_Init.gameState = 0;
		Frames(3); // 0.05 s: two physics steps
		// The two steps take monosec from 3 to the 1 shown.
		Assert.Equal("Time : 0 : 1 : 1", timer.GetComponent<Text>().text);
		Assert.Equal(1, (int)Constant_Strings.MONOSECS);
		Assert.Equal(2, timer.monosec1);

		// The one second left runs out within 2.1 s: gameState becomes 2 and sec ends at 0.
		Seconds(2.1f);
		Assert.Equal(2, Constant_Init.gameState);
		Assert.Equal(0, timer.sec);

		// A countdown at zero minutes with its borrow flag still set runs out as well.
		Object.Destroy(timer.gameObject);
		Timer(0, 0, 2, true);
		Frames(1);
		Constant_Init.gameState = 0;
		Seconds(0.2f);
		Assert.Equal(2, Constant_Init.gameState);
	}

	/// <summary>
	/// From 1:00 with the borrow flag set, two frames take a minute: min 0, sec 59, and the flag
	/// clears. Once gameState is 1 the countdown freezes, and monosec holds over ten frames.
	/// </summary>
	[Fact]
	public void J3_CountdownBorrowsOneMinuteThenStopsOutsideTheRace()
	{
		TimeScript timer = Timer(1, 0, 1, true);
		Constant_Init.gameState = 0;
		Frames(2);
		Assert.Equal(0, timer.min);
		Assert.Equal(59, timer.sec);
		Assert.False(timer.level_wise_minute_Flag);

		Constant_Init.gameState = 1;
		int monosec = timer.monosec;
		Frames(10);
		Assert.Equal(monosec, timer.monosec);
	}

	/// <summary>
	/// With increaseTime and showAddedTime raised, two frames add 5 to sec (10 becomes 15) and show
	/// "+5Sec". The label rises above Screen.height / 2.5 while fading below 255.
	/// </summary>
	[Fact]
	public void J3_BonusAddsFiveSecondsAndFloatsTheLabel()
	{
		TimeScript timer = Timer(0, 10, 50, false);
		Frames(1);
		TimeScript.increaseTime = true;
		TimeScript.showAddedTime = true;
		Frames(2);
		Assert.Equal(15, timer.sec);
		GUIText label = timer.label11.self.guiText;
		Assert.Equal("+5Sec", label.text);
		Assert.True(label.gameObject.activeSelf);
		Assert.True(timer.label11.position.y > Screen.height / 2.5f);
		Assert.True(timer.label11.opacity < 255);

		// After 2 s the label is hidden, showAddedTime has cleared and the opacity ends at 250.
		Seconds(2);
		Assert.False(TimeScript.showAddedTime);
		Assert.False(label.gameObject.activeSelf);
		Assert.Equal(250, timer.label11.opacity);
	}

	[Fact]
	public void J4_JumpSpawnsTheEffectPlaysAndLands()
	{
		GameObject exp = Make("exp");
		GameObject bike = Make("Bike", typeof(Animation));
		// A 0.5 s jump clip keeps the timings short: riding resumes by 0.55 s, while jumpFlag
		// stays up until some time between 0.55 s and 0.8 s.
		bike.GetComponent<Animation>()["JUMP_1"].length = 0.5f;
		Add<PlayerJump>(bike, j => j.exp = exp.transform);
		Frames(1);

		// jumpButton asks for a jump and jumpCondition allows it. A request made while jumps are
		// not allowed is held and served on the first frame after they are.
		PlayerJump.jumpButton = true;
		Frames(1);
		Assert.False(PlayerJump.jumpFlag); // jumps are blocked: the request waits
		PlayerJump.jumpCondition = true;
		Frames(1);
		Assert.True(PlayerJump.jumpFlag);
		Assert.False(PlayerJump.jumpButton);
		Assert.True(bike.GetComponent<Animation>().IsPlaying("JUMP_1"));
		// The effect copy hangs under the bike as its first child.
		Assert.Equal("exp(Clone)", bike.transform.GetChild(0).name);

		Seconds(0.55f);
		Assert.True(bike.GetComponent<Animation>().IsPlaying("RIDING"));
		Assert.True(PlayerJump.jumpFlag);
		Seconds(0.25f);
		Assert.False(PlayerJump.jumpFlag);
	}

	[Fact]
	public void J5_RiderRunsTheIntroCamerasThenRides()
	{
		GameObject cam1 = Make("camera1"), cam2 = Make("camera2"), cam3 = Make("camera3");
		cam2.SetActive(false);
		cam3.SetActive(false);
		// Ten units off the rider along -z, so its orbit shows as x moving off 0.
		cam3.transform.position = new Vector3(0, 0, -10);
		GameObject main = Make("Main Camera", typeof(Camera));
		GameObject rider = Make("Rider", typeof(Animation));
		AnimationPlaying anim = Add<AnimationPlaying>(rider, a =>
		{
			a.camera1 = cam1.transform; a.camera2 = cam2.transform; a.camera3 = cam3.transform; a.mainCamera = main.transform;
		});
		Frames(1);
		Animation animation = rider.GetComponent<Animation>();
		Assert.True(animation.IsPlaying("STANDING"));
		Assert.Equal(10, animation["LEFT"].layer);
		Assert.Equal(AnimationBlendMode.Additive, animation["RIGHT"].blendMode);
		Assert.False(cam1.transform.localPosition == Vector3.zero); // camera1 pans during the intro

		// The intro runs camera1 for about 2 s, camera2 for 2 s and camera3 for under 2 s. After
		// that the main camera takes over with a far clip of 50000 and startMainCam set.
		Seconds(2.05f);
		Assert.False(cam1.activeSelf);
		Assert.True(cam2.activeSelf);
		Seconds(2);
		Assert.True(cam3.activeSelf);
		Frames(10);
		Assert.True(cam3.transform.position.x != 0); // camera3 orbits the rider
		Seconds(1.8f);
		Assert.False(cam3.activeSelf);
		Assert.Equal(50000, main.GetComponent<Camera>().farClipPlane);
		Assert.True(AnimationPlaying.startMainCam);

		Constant_Init.gameState = 0;
		anim.ride = true;
		anim.forwardSteer = 5;
		Frames(1);
		Assert.True(animation.IsPlaying("RIDING"));
		// One steering value drives both lean clips with opposite signs: 0.5 puts RIGHT at 0.5 and
		// LEFT at -0.5.
		anim.inputSteer = 0.5f;
		Frames(1);
		Assert.Equal(0.5f, animation["RIGHT"].normalizedTime);
		Assert.Equal(-0.5f, animation["LEFT"].normalizedTime);

		// Off the ground with stuntFlag set, st picks the stunt clip, so 3 plays STUNT_03; back on
		// the ground, a negative forwardSteer plays BACK.
		anim.onGround = false;
		anim.stuntFlag = true;
		anim.st = 3;
		Frames(1);
		Assert.True(animation.IsPlaying("STUNT_03"));
		anim.onGround = true;
		anim.forwardSteer = -2;
		Frames(1);
		Assert.True(animation.IsPlaying("BACK"));

		// With the rider stopped, gameState 1 plays WIN and 2 plays LOSE.
		anim.forwardSteer = 0;
		Constant_Init.gameState = 1;
		Frames(1);
		Assert.True(animation.IsPlaying("WIN"));
		Constant_Init.gameState = 2;
		Frames(1);
		Assert.True(animation.IsPlaying("LOSE"));
	}

	/// <summary>
	/// The rival stands until gameState is 0, then rides. enemyJumpFlag plays JUMP_1 at speed 1.5,
	/// which makes the 0.5 s clip about 0.33 s, and spawns one effect child. Riding is back within
	/// 0.6 s, and stand returns it to STANDING.
	/// </summary>
	[Fact]
	public void J6_RivalRiderStandsRidesAndJumps()
	{
		GameObject exp = Make("exp");
		GameObject rider = Make("Rival", typeof(Animation));
		Animation animation = rider.GetComponent<Animation>();
		animation["JUMP_1"].length = 0.5f;
		AnimationController anim = Add<AnimationController>(rider, a => a.exp = exp.transform);
		Frames(1);
		Assert.True(animation.IsPlaying("STANDING"));
		Constant_Init.gameState = 0;
		Frames(1);
		Assert.True(animation.IsPlaying("RIDING"));

		anim.enemyJumpFlag = true;
		Frames(1);
		Assert.True(animation.IsPlaying("JUMP_1"));
		Assert.Equal(1.5f, animation["JUMP_1"].speed);
		Assert.Equal(1, rider.transform.childCount);
		Seconds(0.6f);
		Assert.True(animation.IsPlaying("RIDING"));

		anim.stand = true;
		Frames(1);
		Assert.True(animation.IsPlaying("STANDING"));
	}

	[Fact]
	public void J8_RearViewHoldFollowsDragTouchAndCrash()
	{
		GameObject button = Make("RearView", typeof(GUITexture));
		button.GetComponent<GUITexture>().pixelInset = new Rect(0, 0, 100, 100);
		dummy rear = Add<dummy>(button);
		Frames(1);
		// A drag turns the rear view on only while gameState is 0, and mouse-up turns it off.
		Host.Send(button, "OnMouseDrag");
		Assert.False(rear.backCam); // not while the race is not running
		Constant_Init.gameState = 0;
		Host.Send(button, "OnMouseDrag");
		Assert.True(rear.backCam);
		Host.Send(button, "OnMouseUp");
		Assert.False(rear.backCam);

		// A touch held inside the 100 by 100 button turns it on. A touch ending outside leaves it
		// on, and only one ending inside turns it off.
		Input.SetTouches(new Touch(new Vector2(50, 50), TouchPhase.Stationary));
		Frames(1);
		Assert.True(rear.backCam);
		Input.SetTouches(new Touch(new Vector2(500, 50), TouchPhase.Ended));
		Frames(1);
		Assert.True(rear.backCam); // a touch elsewhere changes nothing
		Input.SetTouches(new Touch(new Vector2(50, 50), TouchPhase.Ended));
		Frames(1);
		Assert.False(rear.backCam);

		Host.Send(button, "OnMouseDrag");
		// playerGotHit turns the rear view off on the next frame and stops later drags from
		// turning it back on.
		dummy.playerGotHit = true;
		Frames(1);
		Assert.False(rear.backCam);
		Host.Send(button, "OnMouseDrag");
		Assert.False(rear.backCam);
	}

	/// <summary>
	/// Two InstantiateAd components share one source and still leave a single clone, placed at the
	/// origin rather than at the source's (3, 4, 5).
	/// </summary>
	[Fact]
	public void J9_AdObjectIsClonedOnce()
	{
		GameObject ad = Make("Ad_Mob");
		ad.transform.position = new Vector3(3, 4, 5);
		Add<InstantiateAd>(Make("first"), a => a.Ad_Mob = ad.transform);
		Add<InstantiateAd>(Make("second"), a => a.Ad_Mob = ad.transform);
		Frames(2);
		GameObject[] clones = Host.Find(g => g.name == "Ad_Mob(Clone)");
		Assert.Single(clones);
		Assert.Equal(Vector3.zero, clones[0].transform.position);
	}

	[Fact]
	public void J10_HudSwitchesTurnOnOnce()
	{
		Text time = Make("TimeLabel", typeof(Text)).GetComponent<Text>();
		RawImage jump = Make("JumpButton", typeof(RawImage)).GetComponent<RawImage>();
		time.enabled = jump.enabled = false;
		TimeGUI.timeEnable = JumpGUI.jumpEnable = false;
		Add<TimeGUI>(time.gameObject);
		Add<JumpGUI>(jump.gameObject);
		Frames(1);
		Assert.False(time.enabled);
		// Raising both switches enables their components on the next frame and clears the switches
		// again.
		TimeGUI.timeEnable = JumpGUI.jumpEnable = true;
		Frames(1);
		Assert.True(time.enabled && jump.enabled);
		Assert.False(TimeGUI.timeEnable || JumpGUI.jumpEnable);
	}

	/// <summary>
	/// The index is one less than the number after "ComputerCar-": 3 gives 2 and 8 gives 7.
	/// PlayerCar gives -1, but the lower-case name gives 0.
	/// </summary>
	[Fact]
	public void J11_CarIndexFromName()
	{
		Assert.Equal(-1, UtilsClass.GetCarIndex("PlayerCar"));
		Assert.Equal(2, UtilsClass.GetCarIndex("ComputerCar-3"));
		Assert.Equal(7, UtilsClass.GetCarIndex("ComputerCar-8"));
		Assert.Equal(0, UtilsClass.GetCarIndex("computercar-3"));
	}

	[Fact]
	public void J12_TiltAngleFollowsTheAccelerometer()
	{
		GameObject cam = Make("Camera");
		RotateCamera tilt = Add<RotateCamera>(cam);
		// A sideways reading of 0.5 is expected as -45 degrees of tilt, with the camera's own
		// rotation left at identity.
		Input.acceleration = new Vector3(0.5f, 0, 0);
		Frames(1);
		Assert.Equal(-45f, tilt.tiltAroundZ);
		Assert.Equal(Quaternion.identity, cam.transform.rotation);
	}
}
