/*
 * Exercises the player's bike and the race rules it takes part in, using the GameTest host. Bike
 * builds the object graph a level scene would have, and each Fact then sets static race state
 * (Constant_Init, Monitor, PlayerJump), input axes or buttons, advances the host with Frames or
 * Seconds, and asserts on fields and objects. Touch, Thing and Fall deliver collisions and
 * triggers as named messages, so the game components react exactly as they would to a physics
 * event. Bike fills the fields ctl, walls, rider, model and the effect objects, so a test must
 * call Bike before it reads them. Most tests set gameState to 0 only after the scene is built.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The race (player bike, crash and respawn, checkpoints, setup, sounds, markers, rear view).
public class RaceTests : GameTest
{
	/// <summary>
	/// Bike fetches this from the bike object rather than adding it, so it comes along with one of
	/// the components Bike adds.
	/// </summary>
	CarController ctl;
	HitWalls walls;
	AnimationPlaying rider;
	Renderer model;
	/// <summary>
	/// Compared by reference against model.materials: a bike starts as body/body, a crash swaps
	/// both slots to blast, and a rival's respawn is expected to give tyre/body.
	/// </summary>
	readonly Material body = new Material("body"), blast = new Material("blast"), tyre = new Material("tyre");
	/// <summary>
	/// Bike creates all of these inactive, so any that is active during an assertion was switched
	/// on by the controller.
	/// </summary>
	GameObject effect, effect1, effect2, exhaust1, exhaust2, exhaust3, smoke, water, wreck;

	/// <summary>
	/// Builds an inactive object, the starting state a scene uses for effects, wrecks and hidden
	/// markers.
	/// </summary>
	static GameObject Off(string name)
	{
		GameObject go = Make(name);
		go.SetActive(false);
		return go;
	}

	/// <summary>
	/// Builds a collider whose object name and tag are both the given string; tests pass it to
	/// trigger messages or wrap its object in a Collision.
	/// </summary>
	static Collider Thing(string tag)
	{
		GameObject go = Make(tag, typeof(Collider));
		go.tag = tag;
		return go.GetComponent<Collider>();
	}

	/// <summary>
	/// Delivers a Unity message such as OnTriggerEnter to the component's game object through the
	/// host, with value as its single argument when one is given.
	/// </summary>
	static void Touch(Component who, string message, object value = null) { Host.Send(who.gameObject, message, value); }

	// A square route of 400 unless other corners are given (the circuit tells Constant_Init its length).
	static WaypointCircuit Route(Vector3[] corners = null)
	{
		// Each corner becomes a new Waypoint transform, in order; the default corners are 100
		// apart and the circuit closes back to the first, giving 4 × 100 = 400.
		Transform[] points = (corners ?? new[] { new Vector3(0, 0, 0), new Vector3(0, 0, 100), new Vector3(100, 0, 100), new Vector3(100, 0, 0) })
			.Select(p => { Transform t = Make("Waypoint").transform; t.position = p; return t; }).ToArray();
		return Add<WaypointCircuit>(Make("Route"), c => c.waypoints = points);
	}

	// The player's bike as a level scene wires it: controller, crash and respawn scripts, the rider
	// with its intro cameras, the effect objects and the wreck; tracked along the route when asked.
	CarUserControl Bike(bool tracked = false, Vector3[] corners = null)
	{
		// The route is built even for an untracked bike, so the lap and halfway tests can rely on
		// its 400 length without a tracker.
		WaypointCircuit route = Route(corners);
		GameObject riderGo = Make("Rider", typeof(Animation));
		// The rider object carries an Animation, which the tests read through rider.animation for
		// clip speeds, stunts and enabling.
		rider = Add<AnimationPlaying>(riderGo, a =>
		{
			a.camera1 = Make("camera1").transform; a.camera2 = Make("camera2").transform; a.camera3 = Make("camera3").transform;
			a.mainCamera = Make("MainCamera", typeof(Camera)).transform;
		});
		model = Make("Body", typeof(Renderer)).GetComponent<Renderer>();
		// Two slots, both body, so an assertion on the whole array shows whether every slot was
		// swapped.
		model.materials = new[] { body, body };
		wreck = Off("Wreck");
		effect = Off("effect"); effect1 = Off("effect1"); effect2 = Off("effect2");
		exhaust1 = Off("exhaust1"); exhaust2 = Off("exhaust2"); exhaust3 = Off("exhaust3");
		smoke = Off("smoke"); water = Off("water");
		// Stays active and serves as the explosion prefab; each copy the game spawns shows up in
		// Host.Find as Explosion(Clone).
		GameObject exp = Make("Explosion");

		// The Rigidbody lets the respawn test check isKinematic while the bike is frozen and after
		// it resumes.
		GameObject bike = Make("PlayerCar", typeof(Rigidbody));
		Add<RespawnPlayer>(bike, r => { r.Car = model.transform; r.blast = blast; r.tyre = tyre; r.body = body; r.blackCam = Make("BlackCam").transform; });
		// Only the tracked bike gets a progress tracker, which the halfway and respawn-on-route
		// tests need.
		if (tracked) Add<WaypointProgressTracker>(bike, t => t.circuit = route);
		walls = Add<HitWalls>(bike, h => { h.root = wreck.transform; h.animPlayingScript = rider; h.exp = exp.transform; });
		CarUserControl car = Add<CarUserControl>(bike, c =>
		{
			c.effect = effect.transform; c.effect1 = effect1.transform; c.effect2 = effect2.transform;
			c.exhaust1 = exhaust1.transform; c.exhaust2 = exhaust2.transform; c.exhaust3 = exhaust3.transform;
			c.smokePrefabsGameObject = smoke; c.waterPrefabsGameObject = water;
			c.explosionPrefab = exp.transform; c.animationPlayingScript = rider;
		});
		// Rider and body model become children of the bike, so they move with it when it is
		// repositioned on respawn.
		riderGo.transform.parent = bike.transform;
		model.transform.parent = bike.transform;
		ctl = bike.GetComponent<CarController>();
		return car;
	}

	// The player's trigger collider, a child of the bike.
	PlayerFall Fall(CarUserControl car)
	{
		// Pickups, checkpoints and jump colliders are delivered to this child trigger, not to the
		// bike itself.
		GameObject go = Make("PlayerTrigger");
		go.transform.parent = car.transform;
		return Add<PlayerFall>(go, f => { f.hitWallsScript = walls; f.carUserScript = car; });
	}

	static SpawnEnemyBike Rival(string name)
	{
		// The name must take the form ComputerCar-N; the knock-out test expects the message
		// Opponent 2 Knocked Out for ComputerCar-2.
		return Make(name, typeof(CarAIControl), typeof(SpawnEnemyBike)).GetComponent<SpawnEnemyBike>();
	}

	[Fact]
	public void J36_BikeSpeedDrivesTheRiderExhaustAndJumpsAndTheAxisSteers()
	{
		CarUserControl car = Bike();
		Constant_Init.gameState = 0;
		ctl.CurrentSpeed = 60;
		Input.SetAxis("Horizontal", 1);
		Frames(2);
		// Expects the reported speed to be three times the controller speed: 60 gives 180.
		Assert.Equal(180, Constant_Init.playerCarSpeed);
		Assert.Equal(1.2f, rider.animation["RIDING"].speed, 4);
		Assert.True(rider.ride && rider.jumpFlagSpeed && rider.riding2 && car.shakeCamera);
		Assert.True(effect1.activeSelf && exhaust1.activeSelf && smoke.activeSelf);
		Assert.False(effect.activeSelf || exhaust2.activeSelf || exhaust3.activeSelf);
		Assert.True(PlayerJump.jumpCondition);
		Assert.Equal(1, rider.inputSteer);
		// A full right axis of 1 is expected to give a 30-degree steer angle.
		Assert.Equal(30, ctl.CurrentSteerAngle);

		// At 52 the jump condition stays on, but the effect set switches from effect1/exhaust1 to
		// effect/exhaust2 and riding2 ends.
		ctl.CurrentSpeed = 52;
		Frames(2);
		Assert.True(effect.activeSelf && exhaust2.activeSelf && PlayerJump.jumpCondition);
		Assert.False(effect1.activeSelf || exhaust1.activeSelf || rider.riding2);

		// At 20 jumping is no longer allowed and the faster effects are off, but the rider is
		// still riding.
		ctl.CurrentSpeed = 20;
		Frames(2);
		Assert.True(rider.ride);
		Assert.False(PlayerJump.jumpCondition || rider.jumpFlagSpeed || effect.activeSelf || exhaust2.activeSelf);
		Assert.Empty(Host.errors);
	}

	[Fact]
	public void J36_LapsAreCountedAndThirdPlaceEndsTheRaceAsAWin()
	{
		Bike();
		Constant_Init.gameState = 0;
		Constant_Init.noOfLaps = 2;
		Constant_Init.playerPosition = 3;
		// lapCount starts at 1, so at 381, one short of the count point, the first lap is still
		// running.
		Constant_Init.playerDistanceCrossed = 381; // the route is 400 long: a lap counts 18 before its end
		Frames(2);
		Assert.Equal(1, Constant_Init.lapCount);
		Constant_Init.playerDistanceCrossed = 382;
		Frames(2);
		Assert.Equal(2, Constant_Init.lapCount);
		Assert.Equal(0, Constant_Init.gameState);

		// 782 is 2 × 400 − 18, the count point of the second lap; with noOfLaps 2 and third place,
		// gameState is expected to become 1.
		Constant_Init.playerDistanceCrossed = 782;
		ctl.CurrentSpeed = 10;
		Frames(2);
		Assert.Equal(1, Constant_Init.gameState);
		// At the race end the mobile input flag is set and the smoke is turned off.
		Assert.True(CarUserControl.mobileInputFlag);
		Assert.False(smoke.activeSelf);
		Seconds(0.5f); // no more throttle: it rolls to a stop
		Assert.Equal(0, ctl.CurrentSpeed);
		Assert.Equal(0, Constant_Init.playerCarSpeed);
	}

	[Fact]
	public void J36_HalfWayAndLapComeRoundAnAcuteCorner()
	{
		// a triangle 716.2 round that turns back by 162 degrees at 300
		CarUserControl car = Bike(true, new[] { new Vector3(0, 0, 0), new Vector3(0, 0, 300), new Vector3(100, 0, 0) });
		WaypointCircuit route = Host.Find(g => g.name == "Route").Single().GetComponent<WaypointCircuit>();
		Constant_Init.gameState = 0;
		Constant_Init.noOfLaps = 2;
		for (int d = 0; d <= 710; d += 2) // ridden on round the route
		{
			// Puts the bike at the route point d along the circuit, 2 units further on each frame,
			// so progress is steady even past the acute corner.
			car.transform.position = route.GetRoutePoint(d).position;
			Frames(1);
			if (d == 400)
				Assert.True(car.halfWay, Constant_Init.playerDistanceCrossed.ToString());
		}
		Assert.Equal(2, Constant_Init.lapCount);
	}

	[Fact]
	public void J36_BrakeSlowsTheBikeOnlyAboveTwoThirdsOfTopSpeed()
	{
		Bike();
		Constant_Init.gameState = 0;
		Input.SetAxis("Vertical", -1);
		ctl.CurrentSpeed = 45;
		Frames(2);
		Assert.True(ctl.CurrentSpeed < 45);
		Assert.True(CarUserControl.breakFlag && rider.frontBreak);

		ctl.CurrentSpeed = 35;
		Frames(2);
		// Below the threshold the brake flag is still set and the bike keeps gaining speed, but
		// the rider's front-brake pose is not shown.
		Assert.True(ctl.CurrentSpeed > 35);
		Assert.True(CarUserControl.breakFlag);
		Assert.False(rider.frontBreak);
	}

	[Fact]
	public void J36_SpeedPickupRaisesTopSpeedByFiveForEightSeconds()
	{
		CarUserControl car = Bike();
		PlayerFall fall = Fall(car);
		Collider nitro = Thing("Speed");
		Constant_Init.gameState = 0;
		Frames(1);
		ctl.CurrentSpeed = 64;
		Touch(fall, "OnTriggerEnter", nitro);
		Frames(2);
		// A destroyed Unity object compares as false, so this asserts that the pickup was removed.
		Assert.False(nitro);
		Assert.Equal(65, ctl.maxSpeed);
		Assert.True(car.speedPower && effect2.activeSelf && exhaust3.activeSelf);

		Seconds(7.8f);
		Assert.Equal(65, ctl.maxSpeed);
		Seconds(0.3f);
		Assert.Equal(60, ctl.maxSpeed);
		Assert.False(car.speedPower);
	}

	[Fact]
	public void J36_GroundStuntAndOpponentContacts()
	{
		CarUserControl car = Bike();
		Collider ground = Thing("Ground");
		Constant_Init.gameState = 0;
		ctl.CurrentSpeed = 60;
		Frames(2);
		Assert.True(PlayerJump.jumpCondition);

		Touch(car, "OnCollisionExit", new Collision(ground.gameObject));
		Touch(car, "OnCollisionStay", new Collision(Thing("Stunt").gameObject));
		Frames(2);
		Assert.False(rider.onGround || PlayerJump.jumpCondition); // no jumps in the air
		Assert.InRange(rider.st, 1, 5);
		Assert.True(rider.animation.IsPlaying("STUNT_0" + rider.st));

		// Landing is handled within the message itself, with no frame run: onGround comes back and
		// the stunt flag clears.
		Touch(car, "OnCollisionEnter", new Collision(ground.gameObject));
		Assert.True(rider.onGround);
		Assert.False(rider.stuntFlag);
		// Contact with an opponent is expected to spawn an explosion at the contact point.
		Touch(car, "OnCollisionEnter", new Collision(Thing("opponents").gameObject, new ContactPoint(new Vector3(1, 0, 5), Vector3.back)));
		Assert.Equal(new Vector3(1, 0, 5), Host.Find(g => g.name == "Explosion(Clone)").Single().transform.position);
	}

	[Fact]
	public void J37_WallCrashBlastsTheBikeThenRespawnsItBehindOnTheRoute()
	{
		CarUserControl car = Bike(true);
		GameObject door = Off("Door");
		Add<Monitor>(Make("Monitor"), m => m.door = door);
		GameObject panel = Make("CrashPanel");
		Text tip = Make("Tip", typeof(Text)).GetComponent<Text>();
		ButtonHandler buttons = Add<ButtonHandler>(Make("Buttons"), b => { b.crashAlert = panel.transform; b.helpText = tip; });
		car.transform.position = new Vector3(0, 0, 50);
		car.transform.rotation = Quaternion.Euler(0, 90, 0); // sideways to the route
		Constant_Init.gameState = 0;
		// Status 3 is the value the game is expected to restore after Continue; while the respawn
		// panel is up it reads 0.
		Monitor.gameStatus = 3;
		Frames(2);
		Assert.False(panel.activeSelf);

		ctl.CurrentSpeed = 30;
		// The bike is moving at 30 when it hits, so the asserted stop to 0 is caused by the crash
		// and not by a bike already at rest.
		Touch(car, "OnCollisionEnter", new Collision(Thing("SideWalls").gameObject));
		Assert.Equal(Constant_Init.states.playerHit, Constant_Init.gameState);
		Assert.True(wreck.activeSelf && dummy.playerGotHit && HitWalls.crashSounds);
		Assert.False(rider.animation.enabled);
		Assert.Equal(new[] { blast, blast }, model.materials);
		// The explosion copy is parented to the bike, so it follows it.
		Assert.Same(car.transform, Host.Find(g => g.name == "Explosion(Clone)").Single().transform.parent);
		Frames(2);
		Assert.Equal(0, ctl.CurrentSpeed); // a crash stops the bike
		Assert.Equal(0, Constant_Init.playerCarSpeed);

		Seconds(1);
		Assert.Equal(1, Monitor.currentCrashCount);
		Assert.True(door.activeSelf);
		Seconds(1.05f);
		// the respawn state: the crash panel freezes the game with the bike put 5 back on the route
		Assert.Equal(Constant_Init.states.respawn, Constant_Init.gameState);
		Assert.True(panel.activeSelf && JCBridge.interstitialLaunch);
		Assert.StartsWith("Tip : ", tip.text);
		Assert.Equal(0, Monitor.gameStatus);
		// A near-zero time scale is how the panel freezes the game, and Continue restores it to 1.
		Assert.True(Time.timeScale < 0.001f);
		Assert.False(wreck.activeSelf);
		Assert.True(rider.animation.enabled);
		Assert.Equal(new[] { body, body }, model.materials);
		// The bike stood at z 50 on the first side of the route and is expected back at z 45, with
		// no sideways offset.
		Assert.Equal(new Vector3(0, 0, 45), car.transform.position);
		Assert.True(car.rigidbody.isKinematic);

		buttons.onContinue();
		Frames(1);
		Assert.False(panel.activeSelf);
		Assert.Equal(3, Monitor.gameStatus);
		Assert.Equal(1, Time.timeScale);
		Seconds(0.2f);
		Assert.False(car.rigidbody.isKinematic);
		// The first route side runs along +z, so the respawned bike faces along the route, not
		// sideways as it crashed.
		Assert.Equal(Vector3.forward, car.transform.forward);
		Seconds(0.2f);
		Assert.False(dummy.playerGotHit);
		Assert.Empty(Host.errors);

		// With loadedLevel 1, restart is expected to reload the level at index 1 (level_3), and
		// home to load FirstScene by name.
		Host.levels.AddRange(new[] { "FirstScene", "level_3" });
		Application.loadedLevel = 1;
		buttons.onRestart();
		Assert.Equal("level_3", Application.loadedLevelName);
		buttons.onHome();
		Assert.Equal("FirstScene", Application.loadedLevelName);
	}

	[Fact]
	public void J37_JumpColliderCrashesTheBikeAndContactsDuringACrashAreIgnored()
	{
		CarUserControl car = Bike(true);
		Add<Monitor>(Make("Monitor"));
		PlayerFall fall = Fall(car);
		Constant_Init.gameState = 0;
		Frames(2);
		Touch(fall, "OnTriggerEnter", Thing("JumpCollider"));
		Frames(1);
		Assert.Equal(Constant_Init.states.playerHit, Constant_Init.gameState);
		Assert.True(wreck.activeSelf && walls.crashed);
		Assert.Equal(new[] { blast, blast }, model.materials);

		Seconds(1.05f);
		// unlike a wall crash, the respawn state comes as soon as the crash is counted
		Assert.Equal(1, Monitor.currentCrashCount);
		Assert.Equal(Constant_Init.states.respawn, Constant_Init.gameState);
		Touch(car, "OnCollisionEnter", new Collision(Thing("SideWalls").gameObject));
		Assert.Equal(Constant_Init.states.respawn, Constant_Init.gameState);
		Assert.Single(Host.Find(g => g.name == "Explosion(Clone)"));
		// The wreck is still shown at respawn and is hidden about one second later, when the body
		// materials return.
		Assert.True(wreck.activeSelf);
		Seconds(1);
		Assert.False(wreck.activeSelf);
		Assert.Equal(new[] { body, body }, model.materials);
	}

	[Fact]
	public void J38_LastAtACheckpointIsKnockedOutAndTheLastTwoRaceToWin()
	{
		VehicleSelection.totalCars = 3;
		Monitor.totalOpponent = 2;
		PlayerFall fall = Fall(Bike());
		SpawnEnemyBike first = Rival("ComputerCar-1"), last = Rival("ComputerCar-2");
		Collider check = Thing("CheckPoint"), checkEnd = Thing("CheckPointEnd");
		Constant_Init.gameState = 0;
		Frames(1);
		Touch(fall, "OnTriggerEnter", check);
		Touch(first, "OnTriggerEnter", check);
		Assert.False(Constant_Init.knockOut);
		Touch(last, "OnTriggerEnter", check);
		Assert.True(Constant_Init.knockOut);
		Assert.Equal("Opponent 2 Knocked Out", Constant_Init.knockedOutCarName);
		Assert.Equal(1, Monitor.knouckOutOpponent);
		Assert.Equal(1, Monitor.totalOpponent);
		// Untagging stops later arrivals at the same checkpoint from being counted again.
		Assert.Equal("Untagged", check.tag);
		Frames(1);
		// A frame later the knocked-out rival has been destroyed, and the race goes on.
		Assert.False(last);
		Assert.Equal(0, Constant_Init.gameState);

		Touch(fall, "OnTriggerEnter", checkEnd);
		Touch(first, "OnTriggerEnter", checkEnd);
		Touch(fall, "OnTriggerEnter", Thing("CheckPoint"));
		Assert.Equal(1, Constant_Init.gameState);
		Assert.Equal("You Won", Constant_Init.knockedOutCarName);
	}

	[Fact]
	public void J38_PlayerIsOutWhenEveryRivalOrAllOthersReachTheCheckpointFirst()
	{
		VehicleSelection.totalCars = 3;
		Monitor.totalOpponent = 2;
		Monitor.isKnockOut = true;
		PlayerFall fall = Fall(Bike());
		SpawnEnemyBike first = Rival("ComputerCar-1"), second = Rival("ComputerCar-2");
		Collider check = Thing("CheckPoint");
		Constant_Init.gameState = 0;
		Frames(1);
		Touch(first, "OnTriggerEnter", check);
		Assert.False(Constant_Init.knockOut);
		Touch(second, "OnTriggerEnter", check);
		Assert.True(Constant_Init.knockOut);
		Assert.Equal("You Are Knocked Out", Constant_Init.knockedOutCarName);
		Seconds(0.3f);
		Assert.Equal(0, Monitor.gameStatus);
		Seconds(0.1f);
		Assert.Equal(Constant_Init.challenge.npcBikeKnockOut, Monitor.gameStatus);

		Touch(fall, "OnTriggerEnter", check); // last of the three
		Assert.Equal(2, Constant_Init.gameState);
	}

	[Fact]
	public void J38_ARivalKnockedOutAtACheckpointNoLongerCountsAtTheNext()
	{
		VehicleSelection.totalCars = 4;
		Monitor.totalOpponent = 3;
		Monitor.isKnockOut = true;
		PlayerFall fall = Fall(Bike());
		SpawnEnemyBike[] rivals = { Rival("ComputerCar-1"), Rival("ComputerCar-2"), Rival("ComputerCar-3") };
		Collider check = Thing("CheckPoint"), checkEnd = Thing("CheckPointEnd");
		Constant_Init.gameState = 0;
		Frames(1);
		Touch(fall, "OnTriggerEnter", check);
		foreach (SpawnEnemyBike rival in rivals) Touch(rival, "OnTriggerEnter", check); // the third is out
		Frames(1);
		Assert.False(rivals[2]);
		Touch(fall, "OnTriggerEnter", checkEnd);
		Touch(rivals[0], "OnTriggerEnter", checkEnd);
		Touch(rivals[1], "OnTriggerEnter", checkEnd);

		// Cleared by hand so the next checkpoint's knock-out can be observed on its own.
		Constant_Init.knockOut = false;
		Collider next = Thing("CheckPoint");
		Touch(rivals[0], "OnTriggerEnter", next);
		Assert.False(Constant_Init.knockOut); // the other rival left is still on its way
		Touch(rivals[1], "OnTriggerEnter", next);
		Assert.Equal("You Are Knocked Out", Constant_Init.knockedOutCarName);
	}

	[Fact]
	public void J38_PickupsTheirJumpVariantsAndTheEndZone()
	{
		CarUserControl car = Bike();
		PlayerFall fall = Fall(car);
		Collider time = Thing("Time"), timeJump = Thing("TimeJump"), speedJump = Thing("SpeedJump");
		Constant_Init.gameState = 0;
		Frames(1);
		Touch(fall, "OnTriggerEnter", timeJump);
		Touch(fall, "OnTriggerEnter", speedJump);
		Assert.False(TimeScript.increaseTime || car.booster);

		PlayerJump.jumpFlag = true;
		Touch(fall, "OnTriggerEnter", Thing("JumpCollider"));
		Touch(fall, "OnTriggerEnter", timeJump);
		Touch(fall, "OnTriggerEnter", speedJump);
		Assert.False(walls.jumpCollider);
		Assert.True(TimeScript.increaseTime && TimeScript.showAddedTime && car.booster);
		TimeScript.increaseTime = TimeScript.showAddedTime = false;
		Touch(fall, "OnTriggerEnter", time);
		Assert.True(TimeScript.increaseTime && TimeScript.showAddedTime);
		Frames(1);
		// Each pickup collected is destroyed by the next frame.
		Assert.False(time || timeJump || speedJump);

		Touch(fall, "OnTriggerStay", Thing("End"));
		Frames(2);
		Assert.Equal(2, Monitor.oneOnOn_Flag);
		Assert.Equal(2, Constant_Init.gameState); // fifth place
	}

	[Fact]
	public void J38_RivalPacingAndAnOffScreenWreckGoesBackOnTheRoute()
	{
		WaypointCircuit route = Route();
		Renderer look = Make("RivalBody", typeof(Renderer)).GetComponent<Renderer>();
		look.materials = new[] { body, body };
		GameObject rivalWreck = Off("RivalWreck");
		AnimationController riderAnim = Add<AnimationController>(Make("RivalRider", typeof(Animation)), a => a.exp = Make("Dust").transform);
		GameObject go = Make("ComputerCar-2", typeof(WaypointProgressTracker), typeof(CarAIControl), typeof(EnemyHitWalls), typeof(SpawnEnemyBike), typeof(EnemyVisibility));
		go.transform.position = new Vector3(0, 0, 80);
		go.GetComponent<WaypointProgressTracker>().circuit = route;
		EnemyHitWalls hits = go.GetComponent<EnemyHitWalls>();
		hits.Car = look.transform; hits.root = rivalWreck.transform; hits.animControllerScript = riderAnim;
		hits.exp = Make("Explosion").transform; hits.blast = blast; hits.tyre = tyre; hits.body = body;
		go.GetComponent<EnemyVisibility>().spawnEnemyScript = go.GetComponent<SpawnEnemyBike>();
		EnemyFall fall = Add<EnemyFall>(Make("RivalTrigger"), f => f.enemyHitScript = hits);
		CarController pace = go.GetComponent<CarController>();

		Frames(1); // the rival is 80 along the route, the player at 0
		Assert.True(pace.enemyIsFar);
		Constant_Init.playerDistanceCrossed = 20;
		Frames(1);
		Assert.True(pace.enemyIsNear);
		Constant_Init.playerDistanceCrossed = 180;
		Frames(1);
		Assert.True(pace.enemyIsBehind);
		// 79 is still behind the rival's 80, yet it stays marked behind, so the flag does not
		// change at the first point it could.
		Constant_Init.playerDistanceCrossed = 79; // stays behind until a few ahead
		Frames(1);
		Assert.True(pace.enemyIsBehind);
		Constant_Init.playerDistanceCrossed = 20;
		Frames(2);
		Assert.True(pace.enemyIsNear && !pace.enemyIsBehind);

		Constant_Init.gameState = 0;
		Touch(go.transform, "OnCollisionEnter", new Collision(Thing("SideWalls").gameObject));
		Assert.True(rivalWreck.activeSelf && pace.got_hit);
		Assert.False(riderAnim.animation.enabled);
		Assert.Equal(new[] { blast, blast }, look.materials);
		Assert.Equal(1, Monitor.currentEnemiesCrashCount);
		Frames(2);
		Assert.Equal(new Vector3(0, 0, 80), go.transform.position); // on screen it stays

		Touch(go.transform, "OnBecameInvisible");
		Frames(1);
		// From z 80 the rival is put 10 back along the route to z 70 and raised 5.
		Assert.Equal(new Vector3(0, 5, 70), go.transform.position);
		Assert.False(rivalWreck.activeSelf || pace.got_hit || hits.enemy_gotHit);
		Assert.True(riderAnim.animation.enabled);
		Assert.Equal(new[] { tyre, body }, look.materials);

		// Staying in contact with the player's collider knocks the rider down for one frame only.
		Touch(fall, "OnTriggerStay", Thing("PlayerCollider"));
		Assert.True(hits.enemy_gotHit);
		Assert.False(riderAnim.animation.enabled);
		Frames(1);
		Assert.False(hits.enemy_gotHit);
		Touch(go.transform, "OnTriggerEnter", Thing("EnemyJump"));
		Frames(1);
		Assert.True(riderAnim.animation.IsPlaying("JUMP_1"));
		Assert.Empty(Host.errors);
	}

	[Fact]
	public void J39_RaceSetupCountsTheCarsAndPointsTheCamerasAtTheChosenBike()
	{
		GameObject[] bikes = new[] { "ATV", "DirtBike" }.Select(n =>
		{
			GameObject go = Off(n);
			go.AddComponent<HitWalls>();
			go.AddComponent<CarUserControl>();
			return go;
		}).ToArray();
		AutoCam autoCam = Make("AutoCam", typeof(AutoCam)).GetComponent<AutoCam>();
		CameraControl control = Make("Camera", typeof(CameraControl)).GetComponent<CameraControl>();
		Finish finish = Make("Markers", typeof(Finish)).GetComponent<Finish>();
		Add<VehicleSelection>(Make("Setup"), v =>
		{
			v.atv = bikes[0]; v.dirtbike = bikes[1]; v.atvFlag = false;
			v.autoCamScript = autoCam; v.cameraControlScript = control; v.finishScript = finish;
			v.total_bikes = 4; v.levelFinishedPointNum = 7;
		});
		Assert.Equal(4, VehicleSelection.totalCars);
		Assert.Equal(4, Constant_Init.noOfCars);
		Assert.Equal(4, Constant_Init.playerPosition);
		Assert.Equal(3, Monitor.totalOpponent);
		Assert.Equal(7, Monitor.levelFinishedPointNum);
		Assert.False(bikes[0].activeSelf);
		Assert.True(bikes[1].activeSelf);
		CarUserControl chosen = bikes[1].GetComponent<CarUserControl>();
		Assert.Same(bikes[1].transform, autoCam.target);
		Assert.Same(chosen, control.carUserScript);
		Assert.Same(chosen, finish.carUserScript);
	}

	[Fact]
	public void J40_CrashThenSignalsPlayWhileEffectsAreOnAndEndScreensMute()
	{
		AudioClip crash = new AudioClip("crash"), signal = new AudioClip("signal"), signal2 = new AudioClip("signal2");
		GameObject go = Make("CrashSound", typeof(AudioSource));
		Add<CrashSound>(go, s => { s.crash = crash; s.signal = signal; s.signal2 = signal2; });
		AudioSource audio = go.GetComponent<AudioSource>();
		HitWalls.crashSounds = AnimationPlaying.signal1 = AnimationPlaying.signal2 = true;
		Frames(1);
		Assert.Equal(new[] { crash }, audio.oneShots); // one sound a frame
		Frames(2);
		Assert.Equal(new[] { crash, signal, signal2 }, audio.oneShots);
		Monitor.gameStatus = 21;
		Frames(1);
		Assert.True(audio.mute);
		Monitor.gameStatus = 3;
		Frames(1);
		Assert.False(audio.mute);

		Monitor.isEffectsOn = 2;
		HitWalls.crashSounds = true;
		Frames(1);
		Assert.Equal(3, audio.oneShots.Count);
	}

	[Fact]
	public void J41_FinishMarkerReplacesTheStartAtHalfWay()
	{
		CarUserControl car = Bike();
		GameObject start = Make("Start"), end = Off("Finish");
		Add<Finish>(Make("Markers"), f => { f.start = start.transform; f.finish = end.transform; f.carUserScript = car; });
		Constant_Init.gameState = 0;
		Constant_Init.playerDistanceCrossed = 199; // half of the 400 route is 200
		Frames(3);
		Assert.True(start.activeSelf);
		Assert.False(end.activeSelf || car.halfWay);
		Constant_Init.playerDistanceCrossed = 200;
		Frames(3);
		Assert.False(start.activeSelf);
		Assert.True(end.activeSelf);
	}

	static void AssertLooksBack(Transform cam, Transform bike)
	{
		Assert.Equal(bike.position + bike.forward * 3 + Vector3.up * 2, cam.position);
		Assert.True(Vector3.Dot(cam.forward, bike.forward) < -0.9f);
	}

	[Fact]
	public void J42_RearViewLooksBehindTheBikeWhileHeld()
	{
		CarUserControl car = Bike();
		Make("Music", typeof(MusicPlayingScript));
		GameObject cam = Make("Main Camera");
		cam.transform.parent = car.transform;
		cam.transform.localPosition = new Vector3(0, 3, -6);
		Add<CameraControl>(cam, c => c.carUserScript = car);
		GameObject rear = Make("RearCamera", typeof(RearCamera));
		Add<ButtonResponder>(Make("RearButton", typeof(RawImage)), b => b.buttonNumber = 4);
		Constant_Init.gameState = 0;
		Frames(2);

		Host.Send(rear, "OnMouseDrag");
		Frames(1);
		AssertLooksBack(cam.transform, car.transform);
		Host.Send(rear, "OnMouseUp");
		Frames(1);
		Assert.Equal(new Vector3(0, 3, -6), cam.transform.localPosition);
		Assert.Equal(Quaternion.identity, cam.transform.localRotation);

		Input.mousePosition = Vector3.zero; // on the button
		Input.SetButton("Fire1", true);
		Frames(2);
		Assert.True(Monitor.backCam);
		AssertLooksBack(cam.transform, car.transform);
		Input.SetButton("Fire1", false);
		Frames(1);
		Assert.False(Monitor.backCam);
		Assert.Equal(new Vector3(0, 3, -6), cam.transform.localPosition);
		Assert.Empty(Host.errors);
	}
}
