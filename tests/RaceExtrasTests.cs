/*
 * Exercises the race's small scene behaviours one at a time: the bike preview, water scrolling,
 * wheel-driven suspension and mudguards, self-righting, the speed readout, camera-relative ball
 * control, the text gradient, the rate prompt, store restore buttons, waypoint walls, and the
 * waypoint trackers that both measure progress and pace computer rivals. Tests build objects with
 * the shared Make and Add helpers and set statics, PlayerPrefs or input directly. Where timing
 * matters they advance simulated time with Frames or Seconds. They then assert on transforms,
 * statics, PlayerPrefs or the Host error list.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Preview, effects, sample-asset helpers, store and rate pop-ups, route progress.
public class RaceExtrasTests : GameTest
{
	[Fact]
	public void J43_PreviewSpinsAndDipsWhileTheColourChanges()
	{
		// The bike needs nothing but RotateBike, and one frame must already turn it to the
		// asserted yaw.
		GameObject bike = Make("Bike", typeof(RotateBike));
		Frames(1);
		Assert.Equal(1f + 1f / 60f, bike.transform.eulerAngles.y, 3);

		// Raising the shared colour flag drops the bike to y = -0.2 on the next frame. It is back
		// at 0 within 0.1 s more while the flag is still set. The flag then clears itself within a
		// further 0.3 s without a second dip.
		ChangeColor.changeBikeColor = true;
		Frames(1);
		Assert.Equal(-0.2f, bike.transform.position.y, 3);
		Frames(10);
		Assert.Equal(-0.2f, bike.transform.position.y, 3); // one dip while the flag is up
		Seconds(0.1f);
		Assert.Equal(0f, bike.transform.position.y, 3);
		Assert.True(ChangeColor.changeBikeColor);
		Seconds(0.3f);
		Assert.Equal(0f, bike.transform.position.y, 3);
		Assert.False(ChangeColor.changeBikeColor);
	}

	[Fact]
	public void J44_WaterScrollsAndRestartsPastThree()
	{
		GameObject water = Make("Water", typeof(Renderer));
		// With scrollSpeed 50 the offset moves 0.5 per frame, +x and -y: one frame gives (0.5,
		// -0.5) and seven give (3.5, -3.5).
		Add<WaterFlowEffect>(water, w => w.scrollSpeed = 50);
		Material material = water.GetComponent<Renderer>().material;
		Frames(1);
		Assert.Equal(new Vector2(0.5f, -0.5f), material.mainTextureOffset);
		Frames(6);
		Assert.Equal(new Vector2(3.5f, -3.5f), material.mainTextureOffset);
		// The eighth step would reach 4, past three, so the offset starts over one step in; only
		// the size of x is checked, since its sign after the restart is left open.
		Frames(1);
		Assert.Equal(-0.5f, material.mainTextureOffset.y, 4);
		Assert.Equal(0.5f, Mathf.Abs(material.mainTextureOffset.x), 4);
	}

	[Fact]
	public void J45_SuspensionAndMudguardFollowTheWheel()
	{
		CarController car = Make("Car", typeof(CarController)).GetComponent<CarController>();
		GameObject model = Make("WheelModel");
		// The model starts at z = 1, the spring one unit up and the mudguard half a unit above the
		// model, so later positions are read against these offsets.
		model.transform.position = new Vector3(0, 0, 1);
		GameObject wheelGo = Make("Wheel", typeof(WheelCollider));
		WheelCollider collider = wheelGo.GetComponent<WheelCollider>();
		Wheel wheel = Add<Wheel>(wheelGo, w => { w.wheelModel = model.transform; w.car = car; });
		GameObject spring = Make("Spring");
		spring.transform.localPosition = new Vector3(0, 1, 0);
		Add<Suspension>(spring, s => s.wheel = wheel);
		GameObject guard = Make("Mudguard");
		guard.transform.position = new Vector3(0, 0.5f, 1);
		Add<Mudguard>(guard, m => m.wheel = wheel);

		// A grounded wheel touching at y = -0.55 sets the spring to 0.95 after two frames; once
		// airborne, the same two frames leave it at 0.9.
		collider.isGrounded = true;
		collider.groundHit.point = new Vector3(0, -0.55f, 0);
		Frames(2);
		Assert.Equal(0.95f, spring.transform.localPosition.y, 3);
		collider.isGrounded = false;
		Frames(2);
		Assert.Equal(0.9f, spring.transform.localPosition.y, 3);

		// A Move of 0.5 on the first axis turns the guard to a yaw of 15 degrees. Lowering the
		// model by 0.1 lowers the guard from 0.5 to 0.4, keeping its vertical gap to the wheel.
		car.Move(0.5f, 0);
		model.transform.position = new Vector3(0, -0.1f, 1);
		Frames(1);
		Assert.Equal(new Vector3(0, 0.4f, 1), guard.transform.position);
		Assert.Equal(15f, guard.transform.localEulerAngles.y, 3);
	}

	[Fact]
	public void J46_UpsideDownSlowCarIsRightedAfterTheWait()
	{
		// Flipped upside down but moving at 5 along z, the car is left alone for four seconds.
		GameObject car = Make("Car", typeof(Rigidbody));
		car.transform.rotation = Quaternion.Euler(0, 0, 180);
		car.GetComponent<Rigidbody>().velocity = new Vector3(0, 0, 5);
		Add<CarSelfRighting>(car);
		Seconds(4);
		Assert.Equal(0f, car.transform.position.y); // fast enough: left alone

		// Once stopped, it must still be flipped at 2.9 s and righted by 3.1 s, lifted to y = 1
		// with identity rotation, so the wait ends between those times.
		car.GetComponent<Rigidbody>().velocity = Vector3.zero;
		Seconds(2.9f);
		Assert.True(car.transform.up.y < 0);
		Seconds(0.2f);
		Assert.Equal(1f, car.transform.position.y, 3);
		Assert.Equal(Quaternion.identity, car.transform.rotation);
	}

	[Fact]
	public void J47_CarReadoutShowsSpeedGearRevsAndThrottle()
	{
		CarController car = Make("Car", typeof(CarController)).GetComponent<CarController>();
		GameObject readout = Make("Readout");
		Add<CarGUI>(readout, g => g.car = car);
		// Full throttle at speed 30 reads 67 mph, matching 30 × 2.237 (metres per second to miles
		// per hour) = 67.1, with gear 3 of 5 and revs at 50%.
		car.Move(0, 1);
		car.CurrentSpeed = 30;
		Frames(1);
		Assert.Equal("67 mph \nGear: 3/5\nRevs 50%\nThrottle: 100%\n", readout.GetComponent<GUIText>().text);
	}

	[Fact]
	public void J48_BallMovesByTheAxesRelativeToTheMainCamera()
	{
		// This ball is made before any camera is tagged MainCamera and moves along world axes; the
		// second ball, made after it, moves relative to the camera.
		GameObject plain = Make("PlainBall", typeof(Rigidbody), typeof(Ball), typeof(BallUserControl));
		GameObject cam = Make("Main Camera", typeof(Camera));
		cam.tag = "MainCamera";
		cam.transform.rotation = Quaternion.Euler(30, 90, 0);
		GameObject ball = Make("Ball", typeof(Rigidbody), typeof(Ball), typeof(BallUserControl));

		Input.SetAxis("Vertical", 1);
		Input.SetAxis("Horizontal", 1);
		Input.SetButton("Jump", true);
		Frames(3);
		// Both axes at 1 give a horizontal push of length 5 split over two axes, 5/√2 ≈ 3.54 each,
		// plus 2 upward from Jump. With the camera yawed 90 degrees, forward maps to +x and right
		// to -z. The 30-degree pitch adds nothing vertical, hence (d, 2, -d).
		float d = 5f / Mathf.Sqrt(2);
		Vector3 world = plain.GetComponent<Rigidbody>().velocity;
		Vector3 relative = ball.GetComponent<Rigidbody>().velocity;
		Assert.True((world - new Vector3(d, 2, d)).magnitude < 0.01f, world.ToString());
		Assert.True((relative - new Vector3(d, 2, -d)).magnitude < 0.01f, relative.ToString());
	}

	/// <summary>
	/// Builds vertices at the given heights, all coloured (9, 9, 9, 9) so that any vertex the
	/// gradient leaves untouched is easy to spot.
	/// </summary>
	static List<UIVertex> Vertices(params float[] ys)
	{
		return ys.Select(y => new UIVertex { position = new Vector3(0, y, 0), color = new Color32(9, 9, 9, 9) }).ToList();
	}

	[Fact]
	public void J49_GradientColoursVerticesBottomToTop()
	{
		GameObject label = Make("Label", typeof(Text));
		Gradient gradient = Add<Gradient>(label);
		// Heights 0 to 100 span the label, so the lowest turns black and the highest white. 25
		// gets 25% of 255 = 63.75, stored as 63, and alpha becomes 255 throughout.
		List<UIVertex> verts = Vertices(25, 0, 100);
		gradient.ModifyVertices(verts);
		Assert.Equal(new byte[] { 63, 63, 63, 255 }, Bytes(verts[0].color));
		Assert.Equal(new byte[] { 0, 0, 0, 255 }, Bytes(verts[1].color));
		Assert.Equal(new byte[] { 255, 255, 255, 255 }, Bytes(verts[2].color));

		// With the label's object inactive the gradient must leave vertices as they came.
		label.SetActive(false);
		verts = Vertices(0, 100);
		gradient.ModifyVertices(verts);
		Assert.Equal(new byte[] { 9, 9, 9, 9 }, Bytes(verts[1].color));
	}

	/// <summary>
	/// Flattens a Color32 into r, g, b, a so colours can be compared as arrays.
	/// </summary>
	static byte[] Bytes(Color32 c) { return new[] { c.r, c.g, c.b, c.a }; }

	[Fact]
	public void J50_RateUsAsksOnEveryFifthLaunchAndEscapeQuits()
	{
		// The launch counter lives in PlayerPrefs under Is_Rated. Going from 3 to 4 shows no
		// prompt, while reaching 5 opens the native rate dialog.
		PlayerPrefs.SetInt("Is_Rated", 3);
		GameObject first = Make("RateUs", typeof(RateUs));
		Frames(1);
		Assert.Equal(4, PlayerPrefs.GetInt("Is_Rated"));
		Assert.Null(MobileNativeRateUs.shown);
		// The first object is destroyed and a frame run, so only the second RateUs counts the next
		// launch.
		Object.Destroy(first);
		Frames(1);

		Make("RateUs", typeof(RateUs));
		Frames(1);
		Assert.Equal(5, PlayerPrefs.GetInt("Is_Rated"));
		Assert.Equal("YOUR_APPLE_APP_ID", MobileNativeRateUs.shown.appleId);
		Assert.Empty(Host.errors);
		Assert.False(Application.quitRequested);
		// Escape on the remaining RateUs asks the application to quit.
		Input.SetKey(KeyCode.Escape, true);
		Frames(1);
		Assert.True(Application.quitRequested);
	}

	[Fact]
	public void J50_RateUsSwitchedOffRemovesItself()
	{
		// A negative counter switches the prompt off: the component removes itself within a frame,
		// leaves the counter unchanged and no longer reacts to Escape.
		PlayerPrefs.SetInt("Is_Rated", -99);
		GameObject go = Make("RateUs", typeof(RateUs));
		Frames(1);
		Assert.Null(go.GetComponent<RateUs>());
		Input.SetKey(KeyCode.Escape, true);
		Frames(1);
		Assert.False(Application.quitRequested);
		Assert.Equal(-99, PlayerPrefs.GetInt("Is_Rated"));
	}

	/// <summary>
	/// Places a RawImage-backed responder at (x, 240) with the given button number, for the tests
	/// to click at that position.
	/// </summary>
	static GameObject UiButton(string name, int number, float x)
	{
		GameObject go = Make(name, typeof(RawImage));
		go.transform.position = new Vector3(x, 240, 0);
		Add<ButtonResponderCS>(go, b => b.buttonNumber = number);
		return go;
	}

	[Fact]
	public void J51_RestoreButtonsAskTheStoreToRestore()
	{
		// Distinct texture objects let the asserts check by reference which one the button shows.
		Texture2D normal = new Texture2D("normal"), glow = new Texture2D("glow");
		GameObject overlay = Make("Overlay", typeof(GUITexture));
		overlay.GetComponent<GUITexture>().enabled = false;
		GameObject restore = Make("Restore", typeof(GUITexture));
		Add<RestoreButton_Script>(restore, r => { r.normaltexture = normal; r.GlowTexture = glow; r.TransparentScreen = overlay.GetComponent<GUITexture>(); });
		// The cover-flow flag is set beforehand so the test can see the press clear it.
		ca.HenrySoftware.CoverFlow.FlowView.DisableFlag = true;
		Frames(1);

		// Pressing shows the glow texture, enables the overlay, clears the flag and sends one
		// restore request; releasing brings back the normal texture.
		Host.Send(restore, "OnMouseDown");
		Assert.Same(glow, restore.GetComponent<GUITexture>().texture);
		Assert.True(overlay.GetComponent<GUITexture>().enabled);
		Assert.False(ca.HenrySoftware.CoverFlow.FlowView.DisableFlag);
		Assert.Equal(1, ISN_Singleton<IOSInAppPurchaseManager>.instance.restoreRequests);
		Host.Send(restore, "OnMouseUp");
		Assert.Same(normal, restore.GetComponent<GUITexture>().texture);

		// Button number 4 does not restore while number 1 does, so the count rises only on the
		// click at x = 600.
		UiButton("Log", 4, 200);
		UiButton("RestoreUI", 1, 600);
		Frames(1);
		Click(200, 240);
		Assert.Equal(1, ISN_Singleton<IOSInAppPurchaseManager>.instance.restoreRequests);
		Click(600, 240);
		Assert.Equal(2, ISN_Singleton<IOSInAppPurchaseManager>.instance.restoreRequests);

		Press(600, 240); // dragged off and released in one frame
		Input.mousePosition = new Vector3(900, 240, 0);
		Input.SetButton("Fire1", false);
		Frames(1);
		Press(900, 240); // a later press elsewhere released over it is no click
		Input.mousePosition = new Vector3(600, 240, 0);
		Input.SetButton("Fire1", false);
		Frames(1);
		// Neither drag counts, since press and release must both fall on the same button.
		Assert.Equal(2, ISN_Singleton<IOSInAppPurchaseManager>.instance.restoreRequests);

		GameObject canvas = Make("Canvas"); // a button on a canvas scaled 2 is hit where it shows
		canvas.transform.localScale = new Vector3(2, 2, 1);
		GameObject scaled = UiButton("RestoreScaled", 1, 400);
		scaled.transform.parent = canvas.transform;
		scaled.transform.localScale = Vector3.one;
		scaled.transform.position = new Vector3(400, 240, 0);
		Frames(1);
		// The click at 480 lands on the scaled button away from its centre at 400 and must still
		// register as a third restore.
		Click(480, 240);
		Assert.Equal(3, ISN_Singleton<IOSInAppPurchaseManager>.instance.restoreRequests);
	}

	/// <summary>
	/// Counts button-up callbacks so the test sees exactly when a release is reported.
	/// </summary>
	class UpCounter : ButtonListenerCS { public int ups; public override void OnButtonUp() { ups++; } }

	[Fact]
	public void ButtonListenerCS_AnotherFingerLiftedElsewhereLeavesTheHeldButtonDown()
	{
		// With the platform set to Android, touches drive the button. A second finger ending at x
		// = 600 must not release the button held at 200, while the held finger ending does, once.
		Application.platform = RuntimePlatform.Android;
		GameObject go = Make("Button", typeof(RawImage));
		go.transform.position = new Vector3(200, 240, 0);
		UpCounter button = Add<UpCounter>(go);
		Frames(1);
		Input.SetTouches(new Touch(new Vector2(200, 240), TouchPhase.Began));
		Frames(1);
		Input.SetTouches(new Touch(new Vector2(200, 240), TouchPhase.Stationary), new Touch(new Vector2(600, 240), TouchPhase.Ended));
		Frames(1);
		Assert.Equal(0, button.ups);
		Input.SetTouches(new Touch(new Vector2(200, 240), TouchPhase.Ended));
		Frames(1);
		Assert.Equal(1, button.ups);
	}

	[Fact]
	public void J52_OnWayHoldsInsideTheWallAndClearsOneSecondAfter()
	{
		// Staying in a trigger tagged WayPointWall sets OnWay only once gameState is 0. After the
		// exit OnWay holds, still true at 0.9 s and false by 1.1 s.
		GameObject bike = Make("PlayerCar");
		Add<HitWayPoint>(bike);
		GameObject wall = Make("Wall", typeof(Collider));
		wall.tag = "WayPointWall";
		Collider c = wall.GetComponent<Collider>();
		Frames(1);

		Host.Send(bike, "OnTriggerStay", c);
		Assert.False(HitWayPoint.OnWay); // not racing yet
		Constant_Init.gameState = 0;
		Host.Send(bike, "OnTriggerStay", c);
		Assert.True(HitWayPoint.OnWay);
		Host.Send(bike, "OnTriggerExit", c);
		Seconds(0.9f);
		Assert.True(HitWayPoint.OnWay);
		Seconds(0.2f);
		Assert.False(HitWayPoint.OnWay);
	}

	[Fact]
	public void J53_TrackersMeasureTheRaceAndRivalsPaceThemselves()
	{
		// Four corners of a 200 by 200 square form a closed circuit of four 200-unit sides, the
		// 800 total length asserted below.
		Vector3[] corners = { Vector3.zero, new Vector3(0, 0, 200), new Vector3(200, 0, 200), new Vector3(200, 0, 0) };
		Transform[] points = corners.Select(p => { GameObject w = Make("Waypoint"); w.transform.position = p; return w.transform; }).ToArray();
		WaypointCircuit circuit = Add<WaypointCircuit>(Make("Circuit"), c => c.waypoints = points);
		GameObject player = Make("PlayerCar");
		Add<WaypointProgressTracker>(player, t => t.circuit = circuit);

		// SpawnEnemyBike with carIndex 0 gives this rival slot 0 of cPlayerDistanceCrossed, which
		// the asserts read.
		GameObject rival = Make("ComputerCar-1", typeof(CarController), typeof(CarAIControl), typeof(WaypointProgressTracker));
		// A body with a renderer, an inactive wreck and an animated rider sit under the rival for
		// EnemyHitWalls to use.
		GameObject body = Make("Body", typeof(Renderer)), wreck = Make("Wreck"), rider = Make("Rider", typeof(Animation), typeof(AnimationController));
		body.transform.parent = wreck.transform.parent = rider.transform.parent = rival.transform;
		wreck.SetActive(false);
		rival.GetComponent<WaypointProgressTracker>().circuit = circuit;
		CarController car = rival.GetComponent<CarController>();
		// Top speed and acceleration of 20 make the pace factors easy to read: 20 when near, 16 =
		// 0.8 × 20 when far ahead and 24 = 1.2 × 20 when behind.
		car.maxSpeed = car.acceleration = 20;
		Add<EnemyHitWalls>(rival, e => { e.Car = body.transform; e.root = wreck.transform; e.animControllerScript = rider.GetComponent<AnimationController>(); });
		Add<SpawnEnemyBike>(rival, s => s.carIndex = 0);
		Assert.Equal(800f, Constant_Init.TotalTrackLength);

		Constant_Init.gameState = 0;
		Seconds(2);
		Assert.True(car.enemyIsNear);
		Assert.Equal(20f, car.CurrentSpeed, 3);
		Seconds(3);
		float reached = Constant_Init.cPlayerDistanceCrossed[0];
		Assert.Equal(rival.transform.position.z, reached, 3);
		Assert.True(car.enemyIsFar && reached > 70);
		Assert.Equal(16f, car.CurrentSpeed, 3); // far ahead: eased off

		// Moving the player to 195 puts it ahead of the rival, which is then flagged behind and
		// runs above its top speed.
		player.transform.position = new Vector3(0, 0, 195);
		Seconds(0.5f);
		Assert.Equal(195f, Constant_Init.playerDistanceCrossed, 3);
		Assert.True(car.enemyIsBehind);
		Assert.Equal(24f, car.CurrentSpeed, 3); // behind: faster than its top speed

		// Eight seconds later the rival has turned the corner at (0, 0, 200) onto the second side.
		// Its distance is the 200 of the first side plus its x along the second.
		Seconds(8);
		Assert.True(rival.transform.position.x > 20 && Mathf.Abs(rival.transform.position.z - 200) < 10, rival.transform.position.ToString());
		Assert.InRange(Constant_Init.cPlayerDistanceCrossed[0] - rival.transform.position.x, 199.9f, 200.1f);
		Assert.Empty(Host.errors);
	}
}
