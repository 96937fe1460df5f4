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
		public int camera1Time = (int)10;
		public int camera2Time = (int)8;
		public bool jumpFlag;
		public bool jumpFlagSpeed;
		public bool ride;
		public bool moveBack;
		public bool frontBreak;
		public bool backBreak;
		public bool camMain;
		public UnityEngine.Transform mainCamera;
		public int keyCam1 = (int)1;
		public int keyCam2 = (int)1;
		[System.NonSerialized]
		public static bool signal1 = false;
		[System.NonSerialized]
		public static bool signal2 = false;
		public bool wheelie;
		public bool riding1;
		public bool riding2;
		public bool onGround = (bool)true;
		public int st = (int)1;
		public bool stuntFlag;
		[System.NonSerialized]
		public static float wmult;
		[System.NonSerialized]
		public static float hmult;
	
		public virtual System.Collections.IEnumerator Start ()
		{
			startMainCam = (bool)(false);
			leanLeft = this.animation ["LEFT"];
			leanRight = this.animation ["RIGHT"];
			leanLeft.layer = (int)(10);
			leanRight.layer = (int)10;
			leanLeft.blendMode = UnityEngine.AnimationBlendMode.Additive;
			leanRight.blendMode = UnityEngine.AnimationBlendMode.Additive;
			leanLeft.wrapMode = UnityEngine.WrapMode.ClampForever;
			leanRight.wrapMode = UnityEngine.WrapMode.ClampForever;
			leanRight.enabled = (bool)(true);
			leanLeft.enabled = (bool)(true);
			leanRight.weight = (float)(1.0f);
			leanLeft.weight = (float)(1.0f);
			this.animation ["STANDING"].wrapMode = UnityEngine.WrapMode.Loop;
			this.animation.Play ("STANDING");
			yield return new UnityEngine.WaitForSeconds((float)2);
			camera1.gameObject.SetActive (false);
			camera2.gameObject.SetActive (true);
			yield return new UnityEngine.WaitForSeconds((float)2);
		
			camera2.gameObject.SetActive (false);
			camera3.gameObject.SetActive (true);
			camMain = (bool)true;
		
			yield return new UnityEngine.WaitForSeconds((float)1.8f);
			camera3.gameObject.SetActive (false);
			mainCamera.camera.farClipPlane = (float)50000;
			camMain = (bool)false;
			start = (bool)true;
			startMainCam = (bool)(true);
		}
	
		public virtual void Update ()
		{
			if (!camMain && Constant_Init.gameState == (int)(-1)) {
				if (keyCam1 == (int)1) {
					UnityEngine.Vector3 localPos = camera1.transform.localPosition;
					localPos.x = localPos.x - UnityEngine.Time.deltaTime * camera1Time;
					camera1.transform.localPosition = localPos;
				} else {
					if (keyCam1 == (int)2) {
						UnityEngine.Vector3 localPos = camera1.transform.localPosition;
						localPos.z = localPos.z - UnityEngine.Time.deltaTime * camera1Time;
						camera1.transform.localPosition = localPos;
					} else {
						if (keyCam1 == (int)3) {
							UnityEngine.Vector3 localPos = camera1.transform.localPosition;
							localPos.z = localPos.z + UnityEngine.Time.deltaTime * camera1Time;
							camera1.transform.localPosition = localPos;
						} else {
							if (keyCam1 == (int)4) {
								UnityEngine.Vector3 localPos = camera1.transform.localPosition;
								localPos.x = localPos.x + UnityEngine.Time.deltaTime * camera1Time;
								camera1.transform.localPosition = localPos;
							}
						}
					}
				}
				if (keyCam2 == (int)1) {
					UnityEngine.Vector3 localPos = camera2.localPosition;
					localPos.x = localPos.x - UnityEngine.Time.deltaTime * camera2Time;
					camera2.localPosition = localPos;
				} else {
					if (keyCam2 == (int)2) {
						UnityEngine.Vector3 localPos = camera2.localPosition;
						localPos.z = localPos.z - UnityEngine.Time.deltaTime * camera2Time;
						camera2.localPosition = localPos;
					} else {
						if (keyCam2 == (int)3) {
							UnityEngine.Vector3 localPos = camera2.localPosition;
							localPos.z = localPos.z + UnityEngine.Time.deltaTime * camera2Time;
							camera2.localPosition = localPos;
						} else {
							if (keyCam2 == (int)4) {
								UnityEngine.Vector3 localPos = camera2.localPosition;
								localPos.x = localPos.x + UnityEngine.Time.deltaTime * camera2Time;
								camera2.localPosition = localPos;
							} else {
								if (keyCam2 == (int)5) {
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
					camera3.transform.RotateAround (this.transform.position, UnityEngine.Vector3.up, 100 * UnityEngine.Time.deltaTime);
					camera3.LookAt (this.transform.position);
				} else {
					if (Constant_Init.gameState == (int)1 || Constant_Init.gameState == (int)2) {
						leanLeft.normalizedTime = (int)0;
						leanRight.normalizedTime = (int)0;
					}
				}
			}
			if (!ride) {
				this.animation.CrossFade ("STANDING");
				jumpFlag = (bool)(false);
			} else {
				if (Constant_Init.gameState == (int)0 && onGround) {
					float x = UnityEngine.Input.acceleration.x;
					if (!((x <= -0.05f) || (x >= 0.05f))) {
						tempPos = UnityEngine.Vector3.Lerp (tempPos, new UnityEngine.Vector3 (0, 0, 0), UnityEngine.Time.deltaTime * 20);
					} else {
						tempPos = UnityEngine.Vector3.Lerp (tempPos, new UnityEngine.Vector3 (x * 1.75f, 0, 0), UnityEngine.Time.deltaTime * 10);
					}
					leanLeft.normalizedTime = -inputSteer;
					leanRight.normalizedTime = inputSteer;
				} else {
					leanLeft.normalizedTime = (int)0;
					leanRight.normalizedTime = (int)0;
				}
			}
			if (Constant_Init.gameState == (int)1) {
				riding2 = (bool)(false);
				riding1 = (bool)(false);
				this.animation.CrossFade ("WIN");
			} else {
				if (Constant_Init.gameState == (int)2) {
					riding2 = (bool)(false);
					riding1 = (bool)(false);
					this.animation.Play ("LOSE");
				} else {
					if (!onGround && stuntFlag) {
						this.animation.CrossFade (("STUNT_0" + st));
						jumpFlag = (bool)(false);
					} else {
						if (!jumpFlag && Constant_Init.gameState == (int)0 && ride && !(forwardSteer <= 0)) {
							jumpFlag = (bool)(true);
							gameStarted = (bool)(true);
							this.animation.CrossFade ("RIDING");
						} else {
							if (Constant_Init.gameState != (int)(-1)) {
								leanLeft.normalizedTime = -inputSteer;
								leanRight.normalizedTime = inputSteer;
							} else {
								leanLeft.normalizedTime = (int)0;
								leanRight.normalizedTime = (int)0;
							}
						}
					}
				}
			}
			if (!(forwardSteer >= -1)) {
				this.animation.CrossFade ("BACK");
				jumpFlag = (bool)(false);
			}
		}
	
		public virtual void Main ()
		{
		
		}
	}
