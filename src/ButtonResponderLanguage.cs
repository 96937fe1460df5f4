/*
 * Drives the language picker: each numbered button selects and saves one language, and button 100
 * shows the current language and opens the "Language" scene. On start, the button matching the
 * saved language moves the shared glow marker onto itself. Button 100 also loads the saved
 * language, or the system language when none is saved, and rebuilds the shared result-message
 * arrays from the chosen strings.
 */
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class ButtonResponderLanguage : ButtonListener
{
	public int buttonNumber;
	public Transform GlowButton;
	public Text textComponent;

	public Texture[] textures;
	public override void OnStart()
	{
		if (PlayerPrefs.GetInt ("SelectedLang") == buttonNumber) 
		{
			GlowButton.position = transform.position;
			textComponent.text =  ConstantStrings.selectLanguage;

		}
		if (buttonNumber == 100)
		{
			int LanguageSaved = PlayerPrefs.GetInt ("SelectedLang", -1);
			// -1 is the default passed above, so it means no language has been saved yet.
			if (LanguageSaved == -1)
				ConstantStrings.setSystemLanguage ();
			else
				Constant_Init.SelectLanguage = LanguageSaved;
			ConstantStrings.setLanguageStrings (Constant_Init.SelectLanguage);
			// textures is indexed by language number, so it needs an entry for every value
			// SelectLanguage can take.
			rawImageComponent.texture  = textures [Constant_Init.SelectLanguage];
			// The same texture is assigned to the up, clicked and exit states, so the flag does
			// not change when pressed.
			buttonUp = rawImageComponent.texture;
			buttonClicked = buttonUp;
			buttonExit = buttonUp;

			ConstantScript.Texts = new string[] {
				" "+ConstantStrings.LevelCompleted,
				" "+ConstantStrings.TimeUp,
				" "+ConstantStrings.GameOver,
				" "+ConstantStrings.Pause_String,
			};
			ConstantScript.TextsA = new string[] {
				" "+ConstantStrings.crashed,
				" "+ConstantStrings.ParkedSuccessfully,
			};
		}
	}

	
	public override void OnButtonClicked()
	{
		respondToButtonClick();
	}
	public virtual void respondToButtonClick()
	{
		if (buttonNumber != 100 )
		{
			GlowButton.position = transform.position;
			// The button's own number doubles as the language index that is saved and applied.
			Constant_Init.SelectLanguage = buttonNumber;
			ConstantStrings.setLanguageStrings (Constant_Init.SelectLanguage);
			PlayerPrefs.SetInt("SelectedLang", Constant_Init.SelectLanguage);
			textComponent.text = ConstantStrings.selectLanguage;
		}
		 if (buttonNumber == 100)
		{
			Application.LoadLevel( "Language");
				
				
		}
		
		MusicPlayingScript.@delegate.playButtonEffect();
	}
	public override void OnUpdate()
	{
		if(Monitor.alertStatus!=0)
		{
			isEnabled = false;
		}
		else
		{
			isEnabled = true;
		}
		
	}
}
