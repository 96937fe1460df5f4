// The start: does the engine's part for one race and no more. It builds a level scene from the
// game's own components, wired as a level scene wires them (art is blank placeholders), then runs
// it frame by frame: the player steers through the axes CrossPlatformInput reads, and a car that
// passes a checkpoint gets the trigger messages the engine's physics would send. It prints the
// HUD every second of race time and the result screen at the end.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

static class Program
{
	/// <summary>
	/// Holds only the top-level objects made by Obj; Main walks this list to activate them, so a
	/// child object wakes only through its parent.
	/// </summary>
	static readonly List<GameObject> scene = new List<GameObject>();

	// A scene object. Top-level objects are built inactive so the fields are set before Awake, as
	// a level load does; their children wake with them.
	static GameObject Obj(string name, Transform parent = null, params Type[] types)
	{
		GameObject go = new GameObject(name);
		if (parent != null) go.transform.parent = parent;
		else { go.SetActive(false); scene.Add(go); }
		// Components are added after the object's active state is settled, so on a top-level
		// object they wait until Main activates it, and Main can fill their fields first.
		foreach (Type t in types) go.AddComponent(t);
		return go;
	}

	static Text Label(string name, float y)
	{
		// Each label is its own top-level Text at x = 100; the y values only keep the labels
		// apart.
		Text text = Obj(name, null, typeof(Text)).GetComponent<Text>();
		text.transform.position = new Vector3(100, y, 0);
		return text;
	}

	// Blank art; one under a parent stays hidden until the game shows it.
	static Transform Placeholder(string name, Transform parent = null)
	{
		// A child built by Obj is left active, so this call is what hides it; a top-level one is
		// already inactive, and Main's activation loop decides whether it wakes.
		GameObject go = Obj(name, parent);
		go.SetActive(false);
		return go.transform;
	}

	static Transform Rider(Transform bike, Type controller)
	{
		// The rider sits under the bike, so it wakes with the bike; it carries an Animation plus
		// whichever controller type the caller passes.
		GameObject rider = Obj("Rider", bike, typeof(Animation), controller);
		return rider.transform;
	}

	static Material Mat(string name) { return new Material(name); }

	static void Main()
	{
		Host.Reset();
		// These values are set before anything wakes, so any component that reads them in Awake or
		// Start sees them.
		PlayerPrefs.SetInt("lapCount", 1);
		Constant_Init.LevelSelection = 1;

		MusicPlayingScript music = Obj("MusicPlayer", null, typeof(MusicPlayingScript)).GetComponent<MusicPlayingScript>();
		music.bgMusic = new AudioClip("bgMusic");
		music.blastEffect = new AudioClip("blast");
		music.buttonEffect = new AudioClip("click");

		// The HUD.
		Text timeLabel = Label("TimeLabel", 440), positionLabel = Label("PositionLabel", 400), knockOutLabel = Label("KnockOutLabel", 360);
		// The time and position labels are shared. The countdown writes them too, and TimeScript
		// sits on the time label's object, so several components may write the same Text that the
		// loop prints.
		Monitor monitor = Obj("Monitor", null, typeof(Monitor)).GetComponent<Monitor>();
		monitor.textDisTime = timeLabel;
		monitor.textDisPosition = positionLabel;
		monitor.textDisKnockOut = knockOutLabel;
		monitor.textLevelName = Label("LevelName", 300);
		monitor.textLevelNum = Label("LevelNum", 260);
		monitor.jumpButton = Obj("JumpButton", null, typeof(RawImage)).GetComponent<RawImage>();
		monitor.loadingPanel = Placeholder("Loading").gameObject;
		monitor.alertPanel = Placeholder("Alert").gameObject;
		monitor.door = Placeholder("Door").gameObject;
		monitor.particleEffects = new[] { Placeholder("Particles").gameObject };

		Obj("ButtonInput", null, typeof(buttoninput));
		buttoninput1 countdown = Obj("ButtonInput1", null, typeof(buttoninput1)).GetComponent<buttoninput1>();
		countdown.laplabel = positionLabel;
		countdown.timelabel = timeLabel;
		countdown.positionLabel = Label("PosTitle", 420);
		countdown.Wrongway = Obj("WrongWay", null, typeof(GUIText)).GetComponent<GUIText>();
		countdown.OneTwoThreeGo = Obj("OneTwoThreeGo", null, typeof(RawImage)).GetComponent<RawImage>();
		countdown.oneNumber = new Texture2D("1");
		countdown.twoNumber = new Texture2D("2");
		countdown.threeNumber = new Texture2D("3");
		countdown.go = new Texture2D("Go");
		countdown.ting = new AudioClip("ting");
		countdown.tong = new AudioClip("tong");

		TimeScript timer = timeLabel.gameObject.AddComponent<TimeScript>();
		timer.min = 3;
		timer.reintiliazetheValueofSec = 59;
		timer.timePopUpLabel = Obj("TimePopUpLabel", null, typeof(GUIText)).transform;

		positiontracker1 miniMap = Obj("MiniMap", null, typeof(RawImage), typeof(positiontracker1)).GetComponent<positiontracker1>();
		((RectTransform)miniMap.transform).sizeDelta = new Vector2(20, 300);
		// Five markers are made as children of the map, so they wake with it; indices 0 to 4.
		miniMap.CarColor = new RectTransform[5];
		for (int i = 0; i < 5; i++)
			miniMap.CarColor[i] = (RectTransform)Obj("Marker" + i, miniMap.transform, typeof(RawImage)).transform;

		GameOver result = Obj("GameOver", null, typeof(GameOver)).GetComponent<GameOver>();
		result.headingLabel = Label("Heading", 200);
		result.descriptionLabel = Label("Description", 160);
		result.timeTaken = Label("TimeTaken", 120);
		result.timeBest = Label("TimeBest", 80);
		result.star_1 = Placeholder("Star1");
		result.star_2 = Placeholder("Star2");
		result.star_3 = Placeholder("Star3");
		result.bestTimeBadge = Placeholder("BestTimeBadge");
		result.tickSound = new AudioClip("tick");
		result.hitSound = new AudioClip("hit");

		// The track: a closed circuit of waypoints round a circle, and three checkpoints on it.
		WaypointCircuit circuit = Obj("Circuit", null, typeof(WaypointCircuit)).GetComponent<WaypointCircuit>();
		// Sixteen waypoints on a radius-150 circle: i = 0 gives a = 0 and (0, 0, -150), and i = 4
		// gives a = π/2 and (150, 0, 0). They stay hidden; only their positions matter.
		circuit.waypoints = new Transform[16];
		for (int i = 0; i < 16; i++)
		{
			float a = i * Mathf.PI * 2f / 16f;
			circuit.waypoints[i] = Placeholder("Waypoint_" + (i + 1), circuit.transform);
			circuit.waypoints[i].position = new Vector3(150f * Mathf.Sin(a), 0f, -150f * Mathf.Cos(a));
		}
		// Fractions of Constant_Init.TotalTrackLength at which PassCheckpoints fires each
		// checkpoint. With a 1000 m track, they fire at 300, 550 and 800 m, and each end follows 5
		// m later.
		float[] checkpointAt = { 0.3f, 0.55f, 0.8f };
		// Nothing moves through these colliders. Each one is only passed as the argument of a sent
		// trigger message, so the receiver can tell the two kinds apart by tag.
		Collider[] checkpoints = new Collider[3], checkpointEnds = new Collider[3];
		for (int i = 0; i < 3; i++)
		{
			checkpoints[i] = Obj("CheckPoint" + (i + 1), null, typeof(Collider)).GetComponent<Collider>();
			checkpoints[i].tag = "CheckPoint";
			checkpointEnds[i] = Obj("CheckPointEnd" + (i + 1), null, typeof(Collider)).GetComponent<Collider>();
			checkpointEnds[i].tag = "CheckPointEnd";
		}

		// The cameras: the follow rig with the race camera, and the three intro cameras.
		AutoCam autoCam = Obj("AutoCam", null, typeof(AutoCam)).GetComponent<AutoCam>();
		// As a child of the rig, the race camera wakes with it and sits 3 up and 6 behind in the
		// rig's frame.
		GameObject raceCamera = Obj("RaceCamera", autoCam.transform, typeof(Camera), typeof(CameraControl));
		raceCamera.tag = "MainCamera";
		raceCamera.transform.localPosition = new Vector3(0, 3, -6);
		// All three are top-level. The activation loop skips camera2 and camera3, so only camera1
		// wakes.
		Transform[] introCameras = { Placeholder("camera1"), Placeholder("camera2"), Placeholder("camera3") };

		// The player's bike, named PlayerCar as the game expects.
		GameObject player = Obj("PlayerCar", null, typeof(Rigidbody), typeof(CarController), typeof(RespawnPlayer), typeof(HitWalls), typeof(CarUserControl), typeof(WaypointProgressTracker), typeof(NewFeatures));
		// The player starts at route distance 0, facing along the route there.
		player.transform.position = circuit.GetRoutePoint(0f).position;
		player.transform.rotation = Quaternion.LookRotation(circuit.GetRoutePoint(0f).direction);
		player.GetComponent<WaypointProgressTracker>().circuit = circuit;
		AnimationPlaying riderAnim = Rider(player.transform, typeof(AnimationPlaying)).GetComponent<AnimationPlaying>();
		riderAnim.camera1 = introCameras[0];
		riderAnim.camera2 = introCameras[1];
		riderAnim.camera3 = introCameras[2];
		riderAnim.mainCamera = raceCamera.transform;
		Transform body = Obj("Body", player.transform, typeof(Renderer)).transform;
		RespawnPlayer respawn = player.GetComponent<RespawnPlayer>();
		// Car and Tyre both point at the same Body transform.
		respawn.Car = body;
		respawn.Tyre = body;
		respawn.blackCam = Placeholder("BlackCam");
		respawn.blast = Mat("blast");
		respawn.tyre = Mat("tyre");
		respawn.body = Mat("body");
		HitWalls walls = player.GetComponent<HitWalls>();
		walls.root = Placeholder("Wreck", player.transform);
		walls.animPlayingScript = riderAnim;
		walls.exp = Placeholder("Explosion");
		CarUserControl control = player.GetComponent<CarUserControl>();
		control.animationPlayingScript = riderAnim;
		control.effect = Placeholder("Effect", player.transform);
		control.effect1 = Placeholder("Effect1", player.transform);
		control.effect2 = Placeholder("Effect2", player.transform);
		control.exhaust1 = Placeholder("Exhaust1", player.transform);
		control.exhaust2 = Placeholder("Exhaust2", player.transform);
		control.exhaust3 = Placeholder("Exhaust3", player.transform);
		control.smokePrefabsGameObject = Placeholder("Smoke", player.transform).gameObject;
		control.waterPrefabsGameObject = Placeholder("Water", player.transform).gameObject;
		// The player and every rival share this one Explosion transform.
		control.explosionPrefab = walls.exp;
		NewFeatures features = player.GetComponent<NewFeatures>();
		features.selectLevelName = SelectLevelName.fivePlayerRace;
		features.display_knockOut = features.display_Time = features.display_Position = true;
		features.jumpButton = true;
		// This child is the player's receiver for the checkpoint messages sent in the loop, so its
		// PlayerFall must reach the walls and control scripts.
		GameObject playerCollider = Obj("PlayerCollider", player.transform, typeof(Collider), typeof(PlayerFall));
		playerCollider.GetComponent<PlayerFall>().hitWallsScript = walls;
		playerCollider.GetComponent<PlayerFall>().carUserScript = control;

		// The rivals, ComputerCar-1 to -3, starting behind the player.
		List<GameObject> rivals = new List<GameObject>();
		for (int n = 1; n <= 3; n++)
		{
			GameObject rival = Obj("ComputerCar-" + n, null, typeof(CarController), typeof(WaypointProgressTracker), typeof(CarAIControl), typeof(EnemyHitWalls), typeof(SpawnEnemyBike));
			// Rivals start 4, 8 and 12 route units behind distance 0.
			WaypointCircuit.RoutePoint start = circuit.GetRoutePoint(-4f * n);
			// Cross(up, direction) points to the right of the route, so odd n sits 2 to the left
			// and even n sits 2 to the right. Facing forward (0, 0, 1), the cross is (1, 0, 0).
			rival.transform.position = start.position + Vector3.Cross(Vector3.up, start.direction) * (n % 2 == 0 ? 2f : -2f);
			rival.transform.rotation = Quaternion.LookRotation(start.direction);
			rival.GetComponent<WaypointProgressTracker>().circuit = circuit;
			// Indices 0 to 2 select this rival's entry in Constant_Init.cPlayerDistanceCrossed in
			// the loop.
			rival.GetComponent<SpawnEnemyBike>().carIndex = n - 1;
			EnemyHitWalls enemy = rival.GetComponent<EnemyHitWalls>();
			enemy.animControllerScript = Rider(rival.transform, typeof(AnimationController)).GetComponent<AnimationController>();
			enemy.Car = Obj("Body", rival.transform, typeof(Renderer)).transform;
			enemy.root = Placeholder("Wreck", rival.transform);
			enemy.exp = walls.exp;
			enemy.blast = Mat("blast");
			enemy.tyre = Mat("tyre");
			enemy.body = Mat("body");
			rivals.Add(rival);
		}

		Finish finish = Obj("Finish", null, typeof(Finish)).GetComponent<Finish>();
		finish.start = Placeholder("StartMarker");
		finish.finish = Placeholder("FinishMarker");

		VehicleSelection selection = Obj("VehicleSelection", null, typeof(VehicleSelection)).GetComponent<VehicleSelection>();
		selection.atv = player;
		selection.dirtbike = Placeholder("DirtBike").gameObject;
		selection.atvFlag = true;
		// Four bikes: the player plus the three rivals.
		selection.total_bikes = 4;
		selection.autoCamScript = autoCam;
		selection.cameraControlScript = raceCamera.GetComponent<CameraControl>();
		selection.finishScript = finish;

		// The scene loads: every object wakes, the inactive placeholders stay as they are.
		foreach (GameObject go in scene)
			if (go != monitor.alertPanel && go != monitor.loadingPanel && go != monitor.door && go.name != "DirtBike" && go.name != "camera2" && go.name != "camera3")
				go.SetActive(true);

		// Read after activation, so these are whatever values the woken components have left in
		// Constant_Init.
		Console.WriteLine("Race: " + Constant_Init.noOfCars + " bikes, " + Constant_Init.noOfLaps + " lap of " + Mathf.RoundToInt(Constant_Init.TotalTrackLength) + " m");
		// Per car, how many checkpoint messages have been sent, from 0 to 6. An unseen car counts
		// as 0.
		Dictionary<GameObject, int> passed = new Dictionary<GameObject, int>();
		int nextSecond = 1;
		float resultAt = -1f;
		// The run ends at 300 s of race time, or 3 s after a finishing status is seen, whichever
		// comes first.
		while (Time.time < 300f && (resultAt < 0f || Time.time < resultAt))
		{
			// The player steers toward the route ahead.
			Transform target = player.GetComponent<WaypointProgressTracker>().target;
			if (target != null)
			{
				// The target in the player's own frame. Atan2(x, z) is its bearing, and dividing
				// by 30 makes 30° off full lock. For example, 15° right gives 0.5, and 45° clamps
				// to 1.
				Vector3 local = Quaternion.Inverse(player.transform.rotation) * (target.position - player.transform.position);
				Input.SetAxis("Horizontal", Mathf.Clamp(Mathf.Atan2(local.x, local.z) * Mathf.Rad2Deg / 30f, -1f, 1f));
			}
			// The axis is set before stepping, so this frame's update reads it.
			Host.Step();

			// What the engine's physics would send: checkpoint triggers as each car passes them.
			PassCheckpoints(player, playerCollider, Constant_Init.playerDistanceCrossed, checkpointAt, checkpoints, checkpointEnds, passed);
			// The check skips a rival whose object has been destroyed. A rival receives its own
			// messages.
			foreach (GameObject rival in rivals)
				if (rival)
					PassCheckpoints(rival, rival, Constant_Init.cPlayerDistanceCrossed[rival.GetComponent<SpawnEnemyBike>().carIndex], checkpointAt, checkpoints, checkpointEnds, passed);

			// This prints at most one line per frame. If a frame jumps past several seconds, the
			// missed lines come out on the following frames.
			if (Time.time >= nextSecond)
			{
				nextSecond++;
				Console.WriteLine(string.Format("{0,4}s  {1,-12} {2,-22} Lap {3}/{4}  {5}{6}", Mathf.RoundToInt(Time.time), positionLabel.text, timeLabel.text,
					Constant_Init.lapCount, Constant_Init.noOfLaps, knockOutLabel.text, countdown.OneTwoThreeGo.enabled ? "  [" + countdown.OneTwoThreeGo.texture.name + "]" : ""));
			}
			// resultAt is set once, so the three-second grace period is not pushed back by later
			// frames.
			if (resultAt < 0f && (Monitor.gameStatus == 22 || Monitor.gameStatus == 24))
				resultAt = Time.time + 3f;
		}

		Console.WriteLine();
		Console.WriteLine(result.headingLabel.text);
		Console.WriteLine(result.descriptionLabel.text);
		Console.WriteLine(result.timeTaken.text);
		Console.WriteLine(result.timeBest.text);
	}

	/// <summary>
	/// It sends at most one message per call, so a car that crosses several marks in one frame gets
	/// them over the next frames.
	/// </summary>
	static void PassCheckpoints(GameObject car, GameObject receiver, float distance, float[] at, Collider[] checkpoints, Collider[] ends, Dictionary<GameObject, int> passed)
	{
		int next;
		passed.TryGetValue(car, out next);
		// After all six events, three checkpoints each with an end, the car gets no more.
		if (next >= 2 * at.Length)
			return;
		// An even count means checkpoint i is next; an odd count means its end is next. For
		// example, with a 1000 m track, count 3 gives i = 1 and a mark of 550 + 5 = 555 m.
		int i = next / 2;
		float mark = at[i] * Constant_Init.TotalTrackLength + (next % 2 == 1 ? 5f : 0f);
		if (distance < mark)
			return;
		// The count is advanced before sending, so the same mark never fires twice.
		passed[car] = next + 1;
		Host.Send(receiver, "OnTriggerEnter", next % 2 == 0 ? checkpoints[i] : ends[i]);
	}
}
