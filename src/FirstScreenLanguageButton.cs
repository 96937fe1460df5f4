/*
 * Settles the game language early. Awake reads the saved choice, falls back to the system language
 * when none is stored, loads that language's strings and shows the matching texture. Start then
 * builds ConstantScript's message arrays from those strings, so it relies on Awake having run
 * first. Releasing the button opens the Language scene.
 */
using UnityEngine;

[System.Serializable]
public class FirstScreenLanguageButton : MonoBehaviour
{
    public Texture2D[] LanguageTexture = null;

    public virtual void Awake()
    {
        // A value of -1 means no language has been saved yet.
        int savedLanguage = PlayerPrefs.GetInt("SelectedLang", -1);
        if (savedLanguage == -1) ConstantStrings.setSystemLanguage(); else Constant_Init.SelectLanguage = savedLanguage;
        ConstantStrings.setLanguageStrings(Constant_Init.SelectLanguage);
        guiTexture.texture = LanguageTexture[Constant_Init.SelectLanguage];
    }
    public virtual void Start()
    {
        // Each message gets a leading space joined to the front of the string for the current
        // language.
        ConstantScript.Texts = new string[] {
            " " + ConstantStrings.LevelCompleted, 
            " " + ConstantStrings.TimeUp,
            " " + ConstantStrings.GameOver,
            " " + ConstantStrings.Pause_String};
        ConstantScript.TextsA = new string[] {
    " " + ConstantStrings.crashed,
    " " + ConstantStrings.ParkedSuccessfully};
    }

    public virtual void OnMouseUp()
    {
        Application.LoadLevel("Language");
     
    }
    public virtual void OnMouseDown()
    {
    }
    public virtual void Main()
    {
    }
}
