/// <summary>
/// Drives a rider's legacy Animation component from race state and steering. Start sets up the LEFT
/// and RIGHT lean clips and loops STANDING. Update switches to RIDING on the first frame
/// Constant_Init.gameState equals running. After that, each frame either handles a jump request
/// from enemyJumpFlag or eases inputSteer into the lean clips. jumpFunction runs as a coroutine
/// after a jump and returns the rider to RIDING once JUMP_1 has had time to finish.
/// </summary>
[System.Serializable]
public class AnimationController : UnityEngine.MonoBehaviour
	{
		private UnityEngine.AnimationState leanLeft;
		private UnityEngine.AnimationState leanRight;
		public float inputSteer;
		public float forwardSteer;
		private UnityEngine.Vector3 tempPos;
		private bool gameStarted;
		private bool gameEnd;
		public bool playerDone;
		private int random_no;
		private bool playStand;
		private bool stopLRAnim;
		private bool b4Riding;
		public bool enemy_hitWalls;
		public int key;
	
		public bool stand;
		public bool riding2;
		public bool enemyJumpFlag;
		public UnityEngine.Transform exp;
	
		public virtual void Start ()
		{
			leanLeft = this.animation ["LEFT"];
			leanRight = this.animation ["RIGHT"];
			// Layer 10 with additive blending adds the lean on top of the base clip (STANDING,
			// RIDING or JUMP_1) instead of replacing it. ClampForever holds a fixed pose at
			// whatever normalizedTime Update sets.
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
		}
	
		public virtual System.Collections.IEnumerator jumpFunction ()
		{
			UnityEngine.MonoBehaviour.print (("Animation Controller JUMP_1.length" + this.animation ["JUMP_1"].length));
			// Waits the clip's length in seconds, then blends back to RIDING.
			yield return new UnityEngine.WaitForSeconds (this.animation ["JUMP_1"].length);
			this.animation.CrossFade ("RIDING");
		}
	
		public virtual void Update ()
		{
			if (!gameStarted && Constant_Init.gameState == Constant_Init.states.running) {
				gameStarted = true;
				this.animation.CrossFade ("RIDING");
			} else {
				if (enemyJumpFlag) {
					// The flag is cleared at once, so one request spawns one effect clone and
					// starts one jump.
					enemyJumpFlag = false;
					UnityEngine.Transform clone = (UnityEngine.Transform)UnityEngine.Object.Instantiate (exp, this.transform.position, UnityEngine.Quaternion.identity);
					// Parenting makes the effect move with the rider.
					clone.parent = this.transform;
					this.animation ["JUMP_1"].speed = 1.5f;
					this.animation.Play ("JUMP_1");
					StartCoroutine (jumpFunction ());
				} else {
					float x = inputSteer;
					// Inputs between -0.1 and 0.1 count as centred and ease the lean back to zero
					// at rate 20. Larger inputs ease toward x at the slower rate 7.
					if (!((x <= -0.1f) || (x >= 0.1f))) {
						tempPos = UnityEngine.Vector3.Lerp (tempPos, new UnityEngine.Vector3 (0, 0, 0), UnityEngine.Time.deltaTime * 20);
					} else {
						tempPos = UnityEngine.Vector3.Lerp (tempPos, new UnityEngine.Vector3 (x * 1.0f, 0, 0), UnityEngine.Time.deltaTime * 7);
					}
					// The two clips get opposite times, so tempPos.x = 0.2 sets RIGHT to 0.6 and
					// LEFT to -0.6.
					leanLeft.normalizedTime = -tempPos.x * 3;
					leanRight.normalizedTime = tempPos.x * 3;
				}
				// This is checked every frame after the jump or lean step, so while stand stays
				// true STANDING keeps being cross-faded in.
				if (stand) {
					this.animation.CrossFade ("STANDING");
				}
			}
		}
	
		public virtual void Main ()
		{
		
		}
	}
