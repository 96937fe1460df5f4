[System.Serializable]
public class Constant_Init : UnityEngine.MonoBehaviour
	{
		[System.NonSerialized]
		public static int lapCount = 1;
		[System.NonSerialized]
		public static int noOfLaps = (int)1;
		[System.NonSerialized]
		public static int playerPosition = (int)5;
		[System.NonSerialized]
		public static int noOfCars = (int)5;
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
		[System.NonSerialized]
		public static int gameState = (int)(-1);
		[System.NonSerialized]
		public static float inputYacceleration;
	
		[System.NonSerialized]
		public static bool IsTouchControls = (bool)false;
		[System.NonSerialized]
		public static float inputxacceleration = (float)1.0f;
		[System.NonSerialized]
		public static int playerCarSpeed = (int)0;
		[System.NonSerialized]
		public static int selectedColor = (int)3;
		[System.NonSerialized]
		public static int selectedCharacter;
		[System.NonSerialized]
		public static int positiontrackerlength = (int)300;
		[System.NonSerialized]
		public static int noOfLevels = (int)8;
		[System.NonSerialized]
		public static int SoundOffOn;
		[System.NonSerialized]
		public static int SelectLanguage;
		[System.NonSerialized]
		public static int maxNoOfLapCount = (int)6;
		[System.NonSerialized]
		public static int checkCount;
		[System.NonSerialized]
		public static int checkPointCount;
		[System.NonSerialized]
		public static bool knockOut;
		[System.NonSerialized]
		public static System.String knockedOutCarName;
		[System.NonSerialized]
		public static int accelerationSign = (int)(-1);
		[System.NonSerialized]
		public static int LevelSelection = (int)1;
	
		public class states
		{
			public const int running = (int)0;
			public const int playerHit = (int)(-50);
			public const int respawn = (int)(-100);
		}
	
		public class challenge
		{
			public const int npcBikeKnockOut = (int)23;
		}
	
		public virtual void Main ()
		{
		
		}
	}
