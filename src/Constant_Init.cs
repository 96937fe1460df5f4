/// <summary>
/// Holds global game settings and progress as static fields that any script can read or write.
/// These cover laps, positions and distances, pause and game state, input options, language, sound
/// and level choice. gameState starts at -1; the nested states class gives running as 0 and two
/// negative codes, and AnimationPlaying reads 1 as a win and 2 as a loss.
/// </summary>
[System.Serializable]
public class Constant_Init : UnityEngine.MonoBehaviour
	{
		[System.NonSerialized]
		public static int lapCount = 1;
		[System.NonSerialized]
		public static int noOfLaps = 1;
		[System.NonSerialized]
		public static int playerPosition = 5;
		[System.NonSerialized]
		public static int noOfCars = 5;
		[System.NonSerialized]
		public static float playerDistanceCrossed;
		[System.NonSerialized]
		public static float[] cPlayerDistanceCrossed = new float[4];
		[System.NonSerialized]
		public static bool gamePaused;
		[System.NonSerialized]
		public static float TotalTrackLength;
		[System.NonSerialized]
		public static int selectedLang;
		/// <summary>
		/// Plain int rather than an enum: -1 before the start, states.running (0) in play, and 1,
		/// 2, -50 or -100 for the other cases above; any int can be stored.
		/// </summary>
		[System.NonSerialized]
		public static int gameState = -1;
		[System.NonSerialized]
		public static float inputYacceleration;
	
		[System.NonSerialized]
		public static bool IsTouchControls = false;
		[System.NonSerialized]
		public static float inputxacceleration = 1.0f;
		[System.NonSerialized]
		public static int playerCarSpeed = 0;
		[System.NonSerialized]
		public static int selectedColor = 3;
		[System.NonSerialized]
		public static int selectedCharacter;
		[System.NonSerialized]
		public static int positiontrackerlength = 300;
		[System.NonSerialized]
		public static int noOfLevels = 8;
		[System.NonSerialized]
		public static int SoundOffOn;
		/// <summary>
		/// Holds a language index from 0 to 7 as written by ConstantStrings.setSystemLanguage; it
		/// stays 0 unless a matching code is found.
		/// </summary>
		[System.NonSerialized]
		public static int SelectLanguage;
		[System.NonSerialized]
		public static int maxNoOfLapCount = 6;
		[System.NonSerialized]
		public static int checkCount;
		[System.NonSerialized]
		public static int checkPointCount;
		[System.NonSerialized]
		public static bool knockOut;
		[System.NonSerialized]
		public static System.String knockedOutCarName;
		[System.NonSerialized]
		public static int accelerationSign = -1;
		[System.NonSerialized]
		public static int LevelSelection = 1;
	
		/// <summary>
		/// Constants compared against gameState; they are not an enum, so nothing limits gameState
		/// to these values.
		/// </summary>
		public class states
		{
			public const int running = 0;
			public const int playerHit = -50;
			public const int respawn = -100;
		}
	
		public class challenge
		{
			public const int npcBikeKnockOut = 23;
		}
	
		public virtual void Main ()
		{
		
		}
	}
