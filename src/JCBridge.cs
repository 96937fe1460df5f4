/*
 * Records social and ad requests in static fields that any scene can set through the static
 * methods; nothing here reads them or calls a platform, and only Awake clears them.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// 
/// In order to use this script's services, you put its object into a scene and call methods and properties across scene.
/// 
/// </summary>

public class JCBridge : MonoBehaviour{

	public static int inAppRequest; // serial number of masterActivityPackets
	public static int inAppResponse; // result of master activity
	public static int lbNumber; // static for sending the leaderboard to be submitted
	public static int lbScore; // static for sending the leaderboard's score to be submitted
	public static bool lbLaunch; // generic launch leaderboards
	public static bool achLaunch; // generic launch achievement
	public static bool interstitialLaunch; // generic launch interstital

	// Use this for initialization

	void Awake(){
		inAppRequest = 0; // default values so that serialized static variables don't keep last action results
		inAppResponse = 0;
		lbNumber = 0;
		lbScore = 0;
		lbLaunch = false;
		achLaunch = false;
		interstitialLaunch = false;
	}

	/// <summary>
	/// 
	/// Submits leaderboards.
	/// 
	/// </summary>

	public static void SubmitScore(int leaderboardSerialNumberInUltimateMobileSettings, int leaderboardScoreToBeSubmitted){
		// Only one score request is held: a second call replaces both the number and the score,
		// e.g. SubmitScore(2, 500) then SubmitScore(1, 90) leaves 1 and 90.
		lbNumber = leaderboardSerialNumberInUltimateMobileSettings; 
		lbScore = leaderboardScoreToBeSubmitted;
	}

	/// <summary>
	/// 
	/// Calls the platform UI to launch automatically social leaderboards.
	/// 
	/// </summary>

	public static void LaunchLeaderboards(){
		// Repeated calls just keep the flag true, so several requests made before anything clears
		// it collapse into one pending launch.
		lbLaunch = true;
	}

	/// <summary>
	/// 
	/// Calls the platform UI to launch automatically all social achievements.
	/// 
	/// </summary>

	public static void LaunchAchievements(){
		achLaunch = true;
	}

	/// <summary>
	/// 
	/// Shows the AM Interstitial ad.
	/// 
	/// </summary>

	public static void LaunchAdInterstitial(){
		// Like the other launch flags, this stays true until Awake resets it.
		interstitialLaunch = true;
	}

}
