/// <summary>
/// Plays a rider's intro, camera sequence and body animations. Start is a coroutine: it sets up the
/// additive LEFT and RIGHT lean clips, loops STANDING, then hands off from camera1 to camera2 to an
/// orbiting camera3. It then sets the main camera's far clip and raises start and the static
/// startMainCam. Update pans camera1 and camera2 while Constant_Init.gameState is still -1, orbits
/// camera3 during its stage, and then picks the body clip. Clip choice depends on ride, onGround,
/// stuntFlag, st, inputSteer and forwardSteer, which this class reads but never writes, and on
/// gameState 1 (WIN) and 2 (LOSE).
/// </summary>
[System.Serializable]
public class AnimationPlaying : UnityEngine.MonoBehaviour
	{
		private UnityEngine.AnimationState leanLeft;
		private UnityEngine.AnimationState leanRight;
		public float inputSteer;
		public float forwardSteer;
		private UnityEngine.Vector3 tempPos;
	
	
		public bool gameStarted;
		[System.NonSerialized]
		public static bool startMainCam = false;
	
		private bool gameEnd;
		public bool playerDone;
		private int random_no;
		private bool playStand;
		private bool stopLRAnim;
		private bool b4Riding;
		public bool enemy_hitWalls;
		public int key;
		public bool start;
		public UnityEngine.Transform camera1;
		public UnityEngine.Transform camera2;
		public UnityEngine.Transform camera3;
		/// <summary>
		/// Pan speeds in local units per second; at 10 and 60 frames per second, camera1 moves
		/// about 0.17 units per frame.
		/// </summary>
		public int camera1Time = 10;
		public int camera2Time = 8;
		public bool jumpFlag;
		public bool jumpFlagSpeed;
		public bool ride;
		public bool moveBack;
		public bool frontBreak;
		public bool backBreak;
		public bool camMain;
		public UnityEngine.Transform mainCamera;
		public int keyCam1 = 1;
		public int keyCam2 = 1;
		[System.NonSerialized]
		public static bool signal1 = false;
		[System.NonSerialized]
		public static bool signal2 = false;
		public bool wheelie;
		public bool riding1;
		public bool riding2;
		public bool onGround = true;
		public int st = 1;
		public bool stuntFlag;
		[System.NonSerialized]
		public static float wmult;
		[System.NonSerialized]
		public static float hmult;
	
		public virtual System.Collections.IEnumerator Start ()
		{
			// Reset at the start of each run, so startMainCam stays false until the intro's last
			// step sets it.
			startMainCam = false;
			leanLeft = this.animation ["LEFT"];
			leanRight = this.animation ["RIGHT"];
			leanLeft.layer = 10;
			leanRight.layer = 10;
			leanLeft.blendMode = UnityEngine.AnimationBlendMode.Additive;
			leanRight.blendMode = UnityEngine.AnimationBlendMode.Additive;
			leanLeft.wrapMode = UnityEngine.WrapMode.ClampForever;
			leanRight.wrapMode = UnityEngine.WrapMode.ClampForever;
			leanRight.enabled = true;
			leanLeft.enabled = true;
			leanRight.weight = 1.0f;
			leanLeft.weight = 1.0f;
			this.animation ["STANDING"].wrapMode = UnityEngine.WrapMode.Loop;
			this.animation.Play ("STANDING");
			// The intro lasts 2 s on camera1, 2 s on camera2 and 1.8 s on the orbiting camera3,
			// 5.8 s in all.
			yield return new UnityEngine.WaitForSeconds(2);
			camera1.gameObject.SetActive (false);
			camera2.gameObject.SetActive (true);
			yield return new UnityEngine.WaitForSeconds(2);
		
			camera2.gameObject.SetActive (false);
			camera3.gameObject.SetActive (true);
			camMain = true;
		
			yield return new UnityEngine.WaitForSeconds(1.8f);
			camera3.gameObject.SetActive (false);
			// Extends the main camera's view distance to 50000 units for play.
			mainCamera.camera.farClipPlane = 50000;
			camMain = false;
			start = true;
			startMainCam = true;
		}
	
		public virtual void Update ()
		{
			// Panning runs only outside the orbit stage and while gameState is -1, its starting
			// value in Constant_Init.
			if (!camMain && Constant_Init.gameState == -1) {
				// keyCam1 picks a direction: 1 moves -x, 2 moves -z, 3 moves +z and 4 moves +x, at
				// camera1Time units per second; any other value leaves the camera still.
				if (keyCam1 == 1) {
					UnityEngine.Vector3 localPos = camera1.transform.localPosition;
					localPos.x = localPos.x - UnityEngine.Time.deltaTime * camera1Time;
					camera1.transform.localPosition = localPos;
				} else {
					if (keyCam1 == 2) {
						UnityEngine.Vector3 localPos = camera1.transform.localPosition;
						localPos.z = localPos.z - UnityEngine.Time.deltaTime * camera1Time;
						camera1.transform.localPosition = localPos;
					} else {
						if (keyCam1 == 3) {
							UnityEngine.Vector3 localPos = camera1.transform.localPosition;
							localPos.z = localPos.z + UnityEngine.Time.deltaTime * camera1Time;
							camera1.transform.localPosition = localPos;
						} else {
							if (keyCam1 == 4) {
								UnityEngine.Vector3 localPos = camera1.transform.localPosition;
								localPos.x = localPos.x + UnityEngine.Time.deltaTime * camera1Time;
								camera1.transform.localPosition = localPos;
							}
						}
					}
				}
				// keyCam2 uses the same codes as keyCam1 plus code 5, a fixed diagonal of +4 x and
				// -2.5 z per second that ignores camera2Time.
				if (keyCam2 == 1) {
					UnityEngine.Vector3 localPos = camera2.localPosition;
					localPos.x = localPos.x - UnityEngine.Time.deltaTime * camera2Time;
					camera2.localPosition = localPos;
				} else {
					if (keyCam2 == 2) {
						UnityEngine.Vector3 localPos = camera2.localPosition;
						localPos.z = localPos.z - UnityEngine.Time.deltaTime * camera2Time;
						camera2.localPosition = localPos;
					} else {
						if (keyCam2 == 3) {
							UnityEngine.Vector3 localPos = camera2.localPosition;
							localPos.z = localPos.z + UnityEngine.Time.deltaTime * camera2Time;
							camera2.localPosition = localPos;
						} else {
							if (keyCam2 == 4) {
								UnityEngine.Vector3 localPos = camera2.localPosition;
								localPos.x = localPos.x + UnityEngine.Time.deltaTime * camera2Time;
								camera2.localPosition = localPos;
							} else {
								if (keyCam2 == 5) {
									UnityEngine.Vector3 localPos = camera2.localPosition;
									localPos.x = localPos.x + UnityEngine.Time.deltaTime * 4;
									localPos.z = localPos.z - UnityEngine.Time.deltaTime * 2.5f;
									camera2.localPosition = localPos;
								}
							}
						}
					}
				}
			} else {
				if (camMain) {
					// At 100 degrees per second around world up, a full circle takes 3.6 s, so the
					// 1.8 s orbit stage covers half a circle; LookAt keeps the camera aimed at the
					// rider.
					camera3.transform.RotateAround (this.transform.position, UnityEngine.Vector3.up, 100 * UnityEngine.Time.deltaTime);
					camera3.LookAt (this.transform.position);
				} else {
					if (Constant_Init.gameState == 1 || Constant_Init.gameState == 2) {
						leanLeft.normalizedTime = 0;
						leanRight.normalizedTime = 0;
					}
				}
			}
			// While ride is false, STANDING is cross-faded every frame and jumpFlag is cleared, so
			// RIDING starts again once ride turns true.
			if (!ride) {
				this.animation.CrossFade ("STANDING");
				jumpFlag = false;
			} else {
				if (Constant_Init.gameState == Constant_Init.states.running && onGround) {
					float x = UnityEngine.Input.acceleration.x;
					if (!((x <= -0.05f) || (x >= 0.05f))) {
						tempPos = UnityEngine.Vector3.Lerp (tempPos, new UnityEngine.Vector3 (0, 0, 0), UnityEngine.Time.deltaTime * 20);
					} else {
						tempPos = UnityEngine.Vector3.Lerp (tempPos, new UnityEngine.Vector3 (x * 1.75f, 0, 0), UnityEngine.Time.deltaTime * 10);
					}
					// The lean follows inputSteer directly.
					leanLeft.normalizedTime = -inputSteer;
					leanRight.normalizedTime = inputSteer;
				} else {
					leanLeft.normalizedTime = 0;
					leanRight.normalizedTime = 0;
				}
			}
			// Win and lose come first in this chain, so when gameState is 1 or 2 no stunt or
			// RIDING clip is chosen; WIN blends in, while LOSE starts at once with Play.
			if (Constant_Init.gameState == 1) {
				riding2 = false;
				riding1 = false;
				this.animation.CrossFade ("WIN");
			} else {
				if (Constant_Init.gameState == 2) {
					riding2 = false;
					riding1 = false;
					this.animation.Play ("LOSE");
				} else {
					// An airborne stunt builds its clip name from st, so st = 1 plays "STUNT_01".
					// Clearing jumpFlag lets RIDING start again on landing.
					if (!onGround && stuntFlag) {
						this.animation.CrossFade (("STUNT_0" + st));
						jumpFlag = false;
					} else {
						// jumpFlag works as a one-time latch here: RIDING is cross-faded once when
						// running, riding and moving forward, and later frames fall through to the
						// lean step.
						if (!jumpFlag && Constant_Init.gameState == Constant_Init.states.running && ride && !(forwardSteer <= 0)) {
							jumpFlag = true;
							gameStarted = true;
							this.animation.CrossFade ("RIDING");
						} else {
							// Before the race starts (gameState -1) the lean is held at zero.
							if (Constant_Init.gameState != -1) {
								leanLeft.normalizedTime = -inputSteer;
								leanRight.normalizedTime = inputSteer;
							} else {
								leanLeft.normalizedTime = 0;
								leanRight.normalizedTime = 0;
							}
						}
					}
				}
			}
			// Checked last, so BACK overrides any clip chosen above in the same frame. It fires
			// only below -1: a forwardSteer of exactly -1 does not trigger it.
			if (!(forwardSteer >= -1)) {
				this.animation.CrossFade ("BACK");
				jumpFlag = false;
			}
		}
	
		public virtual void Main ()
		{
		
		}
	}
