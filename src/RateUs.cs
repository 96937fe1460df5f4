/*
 * Counts game launches in PlayerPrefs and shows a native rate-us pop-up on every fifth launch. The
 * pop-up's result is only logged, and the Escape key quits the app.
 */
using UnityEngine;
using UnionAssets.FLE;

public class RateUs : MonoBehaviour {

	private int Is_Rated;

	public string appleId = "YOUR_APPLE_APP_ID";
	public string apdroidAppUrl = "market://details?id=com.google.earth";

	void Awake()
	{
		Is_Rated = PlayerPrefs.GetInt("Is_Rated",0);

		// A stored value of -99 removes this component before counting, so it never shows the
		// pop-up or handles Escape.
		if(Is_Rated == -99)
		{
			Destroy (this);
			return;
		}

		// The counter goes up before it is saved. A stored 4 becomes 5, which Start then picks up.
		PlayerPrefs.SetInt("Is_Rated",++Is_Rated);
	}

	void Start()
	{
		// Shows the pop-up at launches 5, 10, 15 and so on.
		if(Is_Rated%5 == 0&&Is_Rated != 0)
		{
			LaunchRateUsPopup();
		}
	}
	
	//this function will create and prepare the rate-it dialog window and show it
	private void LaunchRateUsPopup() {
		
		MobileNativeRateUs androidRateUsPopUp = new MobileNativeRateUs ("Like this game?", "Please rate to support future updates!");	
		
		androidRateUsPopUp.SetAppleId(appleId);
		androidRateUsPopUp.SetAndroidAppUrl(apdroidAppUrl);	
		
		//adding PopUp CallBackEvents
		androidRateUsPopUp.addEventListener ("complete", new DataEventHandlerFunction(OnRatePopUpClose));
		
		androidRateUsPopUp.Start();
		
		
	}
	
	//this function will be called after PopUp is closed or user made his choise
	private void OnRatePopUpClose(CEvent e) {
		switch ((MNDialogResult)(int)e.data) {
		case MNDialogResult.RATED:
			Debug.Log("Rate Option pickied");
			break;
		case MNDialogResult.REMIND:
			Debug.Log("Remind Option pickied");
			break;
		case MNDialogResult.DECLINED:
			Debug.Log("Declined Option pickied");
			break;
		}
	}

	void Update()
	{
		// On android back button quit the game.
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			Application.Quit();
		}

	}
}
