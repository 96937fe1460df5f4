/*
 * Turns player input into bike motion each physics step and keeps the rider animation, exhaust and
 * smoke effects, camera flags, lap count and race-end state in line with the bike's speed.
 * FixedUpdate reads CarController.CurrentSpeed and maxSpeed and the shared static race state in
 * Constant_Init, then writes to the AnimationPlayingScript, the effect objects and static flags
 * that other scripts read. The order inside FixedUpdate matters: speed bookkeeping and effects run
 * first, the lap and finish checks can return early, and only then is input read and passed to
 * car.Move. Collision callbacks keep the ground and stunt flags that the jump logic depends on.
 */
using System.Collections;
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;
/// <summary>
/// Makes sure a CarController exists on the same object, because Awake fetches it and reads
/// maxSpeed from it straight away.
/// </summary>
[RequireComponent(typeof(CarController))]

public class CarUserControl : MonoBehaviour
{
    //Inputs
    public Vector3 tempPos = new Vector3(0, 0, 0);

    /// <summary>
    /// Static, so its value survives a scene reload; Awake resets it to false, and it becomes true
    /// once the race has ended for this player.
    /// </summary>
    public static bool mobileInputFlag = false;
    private CarController car; // the car controller we want to use

    /// <summary>
    /// Read every step for crashed and shakeCam; it is fetched with GetComponent, so the object
    /// needs a HitWalls component as well.
    /// </summary>
    private HitWalls hitWallsScript;

    public GameObject waterPrefabsGameObject;//particale params
    public GameObject smokePrefabsGameObject;//particale params
    
    public bool WaterEmitFlag;//particale params
    public Transform explosionPrefab;
    private bool flag2;
    
    /// <summary>
    /// Lets the finish branch change the game state and turn off the particles only once, even
    /// though the finish condition stays true on every later step.
    /// </summary>
    private bool executeOnce = true;//for game screens
    public Transform effect;
    public Transform effect1;
    public Transform effect2;
    public Transform exhaust1;
    public Transform exhaust2;
    public Transform exhaust3;
    public bool startFlag;
    public bool fovStart;
    public bool fov;
    public bool shakeCamera;
    public bool shakeCam;
    public AnimationPlaying animationPlayingScript;
    public bool halfWay;
    private bool wheelieFlag;
    /// <summary>
    /// The unboosted top speed, saved in Awake before any boost runs, so that boostOn can put it
    /// back after adding 5.
    /// </summary>
    private float saveMaxSpeed;
    public bool speedPower;
    public bool booster;

    public bool gameEnd;
    /// <summary>
    /// Static; true while the vertical axis is below zero and cleared otherwise, so other scripts
    /// can read the brake state.
    /// </summary>
    public static bool breakFlag = false;

    void Awake()
    {
        // get the car controller
        car = GetComponent<CarController>();
        hitWallsScript = GetComponent<HitWalls>();
        mobileInputFlag = false;
        // This must run before any boost changes maxSpeed, or the restore in boostOn would bring
        // back a boosted value.
        saveMaxSpeed = car.maxSpeed;
    }

    private bool flag1 = true;
   private bool startEffect = true;

    void Start()
    {
        JumpGUI.jumpEnable = true;
        // The jump and timer GUIs are switched on and take the level selection, so each level can
        // set what they show.
        JumpGUI.jumpGUIFlag = Constant_Init.LevelSelection;

        TimeGUI.timeEnable = true;
        TimeGUI.timeGUIFlag = Constant_Init.LevelSelection;

        // Resets the one-on-one handshake. FixedUpdate acts when another script sets it to 1.
        Monitor.oneOnOn_Flag = 0;
    }
    IEnumerator starting()
    {
        int i = 0;

        // Seventeen on/off cycles of 0.15 s each make about 5.1 s of flickering exhaust.
        while (i < 17)
        {
            exhaust1.gameObject.SetActive(true);
            yield return new WaitForSeconds(0.15f);
            exhaust1.gameObject.SetActive(false);

            yield return new WaitForSeconds(0.15f);

            i++;
        }
    }


    void FixedUpdate()
    {
        // In a one-on-one race, a value of 1 ends the player's race. Setting the flag to 3 makes
        // this branch run only once, while the state 2 stops the bike.
        if (Monitor.isOneOnOneRace && Monitor.oneOnOn_Flag == 1)
        {
            Monitor.oneOnOn_Flag = 3;
            Constant_Init.gameState = 2;
            car.CurrentSpeed = 0;
        }
        else
        {
            // The boost adds 1 to the speed on every physics step for as long as the speed is at
            // or below the raised maxSpeed.
            if (speedPower == true && car.CurrentSpeed <= car.maxSpeed)
            {
                car.CurrentSpeed += 1;
            }

            if (car.CurrentSpeed >= 0)
            {
                // The shown speed is three times the physics speed, cut to an int, so 12.5 shows
                // as 37. Negative speeds show as 0.
                Constant_Init.playerCarSpeed = (int)(car.CurrentSpeed * 3);
            }
            else
            {
                Constant_Init.playerCarSpeed = 0;
            }
            if (Constant_Init.gameState == 1 || Constant_Init.gameState == 2)
            {
                // After the finish (state 1 or 2), both the shown speed and the real speed drop by
                // 1 each step, so the bike rolls to a stop.
                if (Constant_Init.playerCarSpeed > 0)
                {
                    Constant_Init.playerCarSpeed -= 1;
                    car.CurrentSpeed -= 1;
                    exhaust1.gameObject.SetActive(false);
                }
            }

            //animation start
            if (car.CurrentSpeed > 3 && Constant_Init.gameState == Constant_Init.states.running)
            {
                animationPlayingScript.ride = true;
                animationPlayingScript.wheelie = false;
                animationPlayingScript.jumpFlagSpeed = true;
                wheelieFlag = true;
                startFlag = true;
            }
            else if (car.CurrentSpeed > 2 && car.CurrentSpeed <= 3 && Constant_Init.gameState == Constant_Init.states.running && wheelieFlag == false && startFlag == false)
            {
                animationPlayingScript.wheelie = true;
                animationPlayingScript.ride = true;
                // fovStart is never cleared here. Once it is set, the branch below that turns
                // every effect off is skipped.
                fovStart = true;
            }
            else if (car.CurrentSpeed > 2 && car.CurrentSpeed <= 10 && Constant_Init.gameState == Constant_Init.states.running && wheelieFlag == true)
            {
                animationPlayingScript.ride = true;
                animationPlayingScript.jumpFlagSpeed = true;
            }
            else if (Constant_Init.gameState == Constant_Init.states.running && car.CurrentSpeed <= 0)
            {
                animationPlayingScript.ride = false;
                animationPlayingScript.wheelie = false;
            }
            // The exhaust flicker starts once, and only while the state is none of 0, 1 or 2.
            if ((Constant_Init.gameState != Constant_Init.states.running) && (Constant_Init.gameState != 1) && (Constant_Init.gameState != 2) && startEffect == true)
            {
                startEffect = false;
                StartCoroutine(starting());
            }
            if (car.CurrentSpeed > 0 && Constant_Init.gameState == Constant_Init.states.running)
            {
                // The riding clip plays faster as the bike speeds up. At speed 50 the clip speed
                // is 0.02 × 50 = 1.0.
                animationPlayingScript.animation["RIDING"].speed = car.CurrentSpeed * 0.02f;
            }
            //animation end
            if (car.CurrentSpeed >= car.maxSpeed - 10f && Constant_Init.gameState == Constant_Init.states.running)
            {
                if (car.CurrentSpeed >= car.maxSpeed - 2f)
                {
                    //effect- exhaust- camera
                    if (CameraControl.backCam == true)
                    {
                        effect1.gameObject.SetActive(false);
                        exhaust1.gameObject.SetActive(false);
                    }
                    else
                    {
                        effect1.gameObject.SetActive(true);
                        exhaust1.gameObject.SetActive(true);
                    }
                    exhaust2.gameObject.SetActive(false);
                    effect.gameObject.SetActive(false);
                    //camera shake
                    shakeCamera = true;
                    animationPlayingScript.jumpFlagSpeed = true;
                    animationPlayingScript.riding2 = true;
                    // The boost flames are shown only at near top speed while a boost is running.
                    if (speedPower == true)
                    {
                        exhaust3.gameObject.SetActive(true);
                        effect2.gameObject.SetActive(true);
                    }
                    else
                    {
                        exhaust3.gameObject.SetActive(false);
                        effect2.gameObject.SetActive(false);
                    }
                }
                else
                {
                    //effect- exhaust- camera
                    if (CameraControl.backCam == true)
                    {
                        effect.gameObject.SetActive(false);
                        exhaust2.gameObject.SetActive(false);
                    }
                    else
                    {
                        effect.gameObject.SetActive(true);
                        exhaust2.gameObject.SetActive(true);
                    }
                    exhaust1.gameObject.SetActive(false);
                    effect1.gameObject.SetActive(false);
                    //camera shake
                    shakeCamera = false;
                    //animation
                    animationPlayingScript.jumpFlagSpeed = true;
                    animationPlayingScript.riding2 = false;
                }

                // Jumps are allowed only near top speed while the wheels touch the ground.
                // OnCollisionExit clears this again when the bike leaves the ground.
                if (animationPlayingScript.onGround == true)
                {
                    PlayerJump.jumpCondition = true;
                }

                fov = true;                 
            }
            else if (fovStart == false && Constant_Init.gameState != -1)
            {
                PlayerJump.jumpCondition = false;
                animationPlayingScript.jumpFlagSpeed = false;
                animationPlayingScript.riding2 = false;
                effect.gameObject.SetActive(false);
                effect1.gameObject.SetActive(false);
                effect2.gameObject.SetActive(false);
                exhaust1.gameObject.SetActive(false);
                exhaust2.gameObject.SetActive(false);
                exhaust3.gameObject.SetActive(false);
                fov = false;
                shakeCamera = false;
            }

            // In state -1 the lap, input and movement steps below are all skipped.
            if (Constant_Init.gameState == -1)
            {
                return;
            }

            // Fires when the distance reaches half of the track length times the current lap
            // count. For a track length of 1000 on lap 1, that is 500.
            if (Constant_Init.playerDistanceCrossed >= Constant_Init.TotalTrackLength * Constant_Init.lapCount / 2.0f && halfWay == false)
            {
                halfWay = true;
            }

            // A lap counts as done 18 units before the end of the track. For a track length of
            // 1000 on lap 1, that is at 982. gameEnd forces the same check.
            if (Constant_Init.playerDistanceCrossed >= (Constant_Init.TotalTrackLength * Constant_Init.lapCount) - 18.0f || gameEnd)
            {
                if (Constant_Init.lapCount < Constant_Init.noOfLaps)
                {
                    Constant_Init.lapCount += 1;
                    gameEnd = false;
                }
                else
                {
                    if (executeOnce == true)
                    {
                        executeOnce = false;

                        // The finishing place decides the result: third place or better gives
                        // state 1, anything else gives state 2. State 2 is only set if the race
                        // was still running, so an end state that is already set is kept.
                        if ((Constant_Init.gameState == Constant_Init.states.running) && (Constant_Init.playerPosition <= 3))
                        {
                            Constant_Init.gameState = 1;
                            mobileInputFlag = true;
                            Smoke(false);
                            water(false);
                        }
                        else
                        {
                            if (Constant_Init.gameState == Constant_Init.states.running)
                            {
                                Constant_Init.gameState = 2;
                            }
                            mobileInputFlag = true;
                            Smoke(false);
                            water(false);
                        }
                    }
                }
                // This return runs on every step once the finish condition is met, so the bike
                // gets no more input after the race ends.
                return;
            }

            float turn = CrossPlatformInput.GetAxis("Horizontal");
            float forward = 1.0f;
            float brake= CrossPlatformInput.GetAxis("Vertical");
            if (brake<0.0f)
            {
                breakFlag = true;
                // Braking only slows the bike above two-thirds of maxSpeed (above 40 when maxSpeed
                // is 60). Below that, forward stays at 1, so the bike keeps driving.
                if (car.CurrentSpeed > car.maxSpeed / 1.5f)
                {
                    forward = CrossPlatformInput.GetAxis("Vertical");
                }
                else
                {
                    forward = 1.0f;
                }
            }
            else if (Constant_Init.gameState == Constant_Init.states.running)
            {
                forward = 1.0f;
                breakFlag = false;
            }
            else
            {
                breakFlag = false;
                forward = 0.0f;
            }
            // A crash stops the bike dead and hides the boost effects. The running boostOn
            // coroutine still restores maxSpeed when its 8 s are up.
            if (hitWallsScript.crashed == true)
            {
                car.CurrentSpeed = 0;
                Constant_Init.playerCarSpeed = 0;
                forward = 0.0f;
                speedPower = false;
                exhaust3.gameObject.SetActive(false);
                effect2.gameObject.SetActive(false);
            }

            if ((car.CurrentSpeed > 0) && (forward < 0))
            {
                animationPlayingScript.frontBreak = true;
            }
            else
            {
                animationPlayingScript.frontBreak = false;
            }

            if (hitWallsScript.shakeCam == true)
            {
                shakeCam = true;
            }
            else
            {
                shakeCam = false;
            }

            // While a wheelie plays, steering is held at zero, so the lean animation does not
            // follow the input.
            if (animationPlayingScript.wheelie == false)
            {
                animationPlayingScript.inputSteer = turn;
            }
            else
            {
                animationPlayingScript.inputSteer = 0;
            }

            animationPlayingScript.forwardSteer = car.CurrentSpeed;
   
            // ----------------------------------------------------- 
            float movement = Input.acceleration.x;
            // Tilts smaller than ±0.05 count as level and ease tempPos back to zero. A larger tilt
            // eases toward 1.75 times the tilt, so a tilt of 0.4 aims at 0.7.
            if (movement > -0.05f && movement < 0.05f)
            {
                tempPos = Vector3.Lerp(tempPos, new Vector3(0, 0, 0), Time.deltaTime * 20);
            }
            else
            {
                tempPos = Vector3.Lerp(tempPos, new Vector3(movement * 1.75f, 0, 0), Time.deltaTime * 10);
            }
            if (Constant_Init.gameState == Constant_Init.states.running)
            {
                // On phone platforms the bike steers with the smoothed tilt. Everywhere else it
                // steers with the horizontal axis. Once the race is no longer running, Move gets
                // zero steering and zero throttle.
                if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.WP8Player)
                {
                    car.Move(tempPos.x, forward);
                }
                else
                {
                    car.Move(turn, forward);
                }
            }
            else
            {
                car.Move(0f, 0f);
            }

            // Smoke shows while any throttle or brake is applied during the race. Outside the
            // race, water and smoke are both turned off.
            if (((forward > 0) || (forward < 0)) && (Constant_Init.gameState == Constant_Init.states.running))
            {
                Smoke(true);
            }
            else
            {
                if ((forward == 0) && (Constant_Init.gameState == Constant_Init.states.running))
                {
                    Smoke(false);
                }
                else
                {
                    water(false);
                    Smoke(false);
                }
            }
            
            // The booster flag is a one-shot request that is cleared here, so one request starts
            // exactly one boostOn; a request during a boost restarts it, for 8 s from the latest.
            if (booster)
            {
                booster = false;
                StopCoroutine("boostOn");
                StartCoroutine("boostOn");
            }
        }
    }

    IEnumerator boostOn()
    {
        // maxSpeed goes 5 above the saved top speed, so two boosts, or a boost after a crash
        // cleared speedPower, never stack the +5.
        if (speedPower == false)
        {
            car.maxSpeed = saveMaxSpeed + 5;
        }
        speedPower = true;
        effect2.gameObject.SetActive(true);
        exhaust2.gameObject.SetActive(false);
        exhaust3.gameObject.SetActive(true);
        yield return new WaitForSeconds(8);
        exhaust3.gameObject.SetActive(false);
        effect2.gameObject.SetActive(false);
        speedPower = false;
        car.maxSpeed = saveMaxSpeed;
    }
    void Smoke(bool Smoke_On_off_Flag)
    {
        smokePrefabsGameObject.SetActive(Smoke_On_off_Flag);
    }

    void water(bool Water_On_off_flag)
    {
        waterPrefabsGameObject.SetActive(Water_On_off_flag);
    }

    void OnCollisionEnter(Collision hit)
    {
        if (hit.gameObject.tag == "opponents" && hit.contacts.Length > 0)
        {
            // The explosion appears at the first contact point. The returned clone is not kept.
            ContactPoint cc = hit.contacts[0];
            Vector3 pos = cc.point;
            Object clone = Instantiate(explosionPrefab, pos, Quaternion.identity);
        }

        // Landing on Ground marks the bike as on the ground and ends any stunt state.
        if (hit.gameObject.tag == "Ground")
        {
            animationPlayingScript.onGround = true;
            flag2 = false;
            flag1 = true;
            animationPlayingScript.stuntFlag = false;
        }
    }

    void OnCollisionStay(Collision hit)
    {
        // stuntFlag stays true for as long as the bike stays in contact with a Stunt object. The
        // next Ground landing clears it.
        if (hit.gameObject.tag == "Stunt")
        {
            animationPlayingScript.stuntFlag = true;
        }
    }

    void OnCollisionExit(Collision hit)
    {
        if (hit.gameObject.tag == "Ground")
        {
            animationPlayingScript.onGround = false;
            // Random.Range with int arguments leaves out the upper bound, so st becomes a value
            // from 1 to 5 each time the bike leaves the ground.
            animationPlayingScript.st = Random.Range(1, 6);
            PlayerJump.jumpCondition = false;
        }
    }
}
