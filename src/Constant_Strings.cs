/*
 * Holds the game's on-screen text as public static strings that start out in English and can be
 * read from anywhere. setSystemLanguage turns a language code saved in PlayerPrefs into an index
 * in Constant_Init.selectedLang. setLanguageStrings takes such an index and runs the matching
 * per-language object's setLangStrings. Both methods use the same numbering: 0 English, 1 French,
 * 2 German, 3 Dansk, 4 Dutch, 5Italian, 6 Spanish, 7 Portuguese.
 */
using UnityEngine;
using Boo.Lang;

public class Constant_Strings : MonoBehaviour
{
    /// <summary>
    /// These three are typed as object rather than string, so readers must cast whatever value is
    /// stored in them.
    /// </summary>
    public static object MINS;
    public static object SECS;
    public static object MONOSECS;

    /// <summary>
    /// These fields are not readonly, so their English defaults can be replaced at run time. Static
    /// fields keep their last values for as long as the app runs.
    /// </summary>
    public static string prodName = "Furious Race";
    public static string WINNER = "Winner";
    public static string YOUWON = "You Won";
    public static string LOOSER = "-YOU LOSE-";
    public static string FIRST_PLACE = "1st Place";
    public static string SECOND_PLACE = "2nd Place";
    public static string THIRD_PLACE = "3rd Place";
    public static string TRY_NEXT_TIME = "Try Again You can do it !";
    public static string RETRY = "Retry";
    public static string RESUME = "Continue";
    public static string RESTART = "Restart";
    public static string NEXT_LEVEL = "Next Level";
    public static string MAIN_MENU = "Main Screen";
    public static string PAUSED = "Paused";
    public static string SPEED = "Speed";
    public static string KM_HR = "km/hr";
    public static string POSITION = "Pos";
    public static string LAP = "Lap";
    public static string TOUCH_TO_START = "Touch To Start";
    public static string HELP1_TEXT = "Touch Left Arrow to Steer your car Left";
    public static string HELP2_TEXT = "Touch Right Arrow to Steer  your car Right";
    public static string HELP3_TEXT = "Touch Down Arrow to take reverse or break.";
    public static string HELP4_TEXT = "Touch Power Button to Boost your car's speed.";
    public static string HELP1_TILT_TEXT = "Tilt your phone left to Steer your car Left";
    public static string HELP2_TILT_TEXT = "Tilt your phone right to Steer  your car Right";
    public static string LOADING_TEXT = "Loading.......";
    public static string START_TEXT = "Start";
    public static string OPTIONS_TEXT = "Controls";
    public static string HELP_TEXT = "Help";
    public static string MOREAPPS_TEXT = "MORE Application";
    public static string SELECTCAR_TEXT = "Select Your Car:";
    public static string SELECTLANG_TEXT = "Select Language:";
    public static string SELECTTRACK_TEXT = "Select a Track";
    public static string TOUCHTOSTART_TEXT = "Touch Screen to Start";
    public static string TRACK1_TEXT = "TRACK";
    public static string LANGUAGE_TEXT = "Language";
    public static string SOUND_ON_OFF = "Sound";
    public static string TILTCONTROLS_TEXT = "TILT CONTROLS";
    public static string TOUCHCONTROLS_TEXT = "TOUCH CONTROLS";
    public static string NEXT_TEXT = "Next";

    /// <summary>
    /// Only indices 0 to 7 match a branch. Any other value, including negative ones, does nothing
    /// and leaves the current strings as they are.
    /// </summary>
    public static void setLanguageStrings(int lang)
    {
        if (lang == 0)
        {
            // Each branch creates a new language object just to call setLangStrings on it. The
            // object is not stored afterwards.
            Constant_Strings_English englishObj = new Constant_Strings_English();
            englishObj.setLangStrings();
        }
        else if (lang == 1)
        {
            Constant_Strings_French frenchObj = new Constant_Strings_French();
            frenchObj.setLangStrings();

        }
        else if (lang == 2)
        {
            Constant_Strings_German germanObj = new Constant_Strings_German();
            germanObj.setLangStrings();
        }
        else if (lang == 3)
        {
            Constant_Strings_Dansk danskObj = new Constant_Strings_Dansk();
            danskObj.setLangStrings();
        }
        else if (lang == 4)
        {
            Constant_Strings_Dutch dutchObj = new Constant_Strings_Dutch();
            dutchObj.setLangStrings();
        }
        else if (lang == 5)
        {
            Constant_Strings_Italian italianObj = new Constant_Strings_Italian();
            italianObj.setLangStrings();
        }
        else if (lang == 6)
        {
            Constant_Strings_Spanish spanishObj = new Constant_Strings_Spanish();
            spanishObj.setLangStrings();
        }
        else if (lang == 7)
        {
            Constant_Strings_Portuguese portObj = new Constant_Strings_Portuguese();
            portObj.setLangStrings();
        }
    }
    /// <summary>
    /// An unlisted code, or the "default" fallback when the key is missing, matches no branch and
    /// leaves selectedLang unchanged.
    /// </summary>
    public static void setSystemLanguage()
    {
        // The comparisons below are exact and case-sensitive. So "EN" or "en-us" match nothing,
        // while English and Danish are recognised only as the bare codes "en" and "da".
        string language = PlayerPrefs.GetString("language", "default");
        if (language == "en") { Constant_Init.selectedLang = 0; }
        else if (language == "fr" || language == "fr-fr" || language == "fr-ca" || language == "fr-ch" || language == "fr-lu" || language == "fr-be")
        {
            // For example, a saved "fr-ca" falls through the English test and lands here with
            // index 1.
            Constant_Init.selectedLang = 1;
        }
        else if (language == "de" || language == "de-de" || language == "de-at" || language == "de-li" || language == "de-lu" || language == "de-ch")
        {
            Constant_Init.selectedLang = 2;
        }
        else if (language == "da") { Constant_Init.selectedLang = 3; }
        else if (language == "nl" || language == "nl-nl" || language == "nl-be")
        {
            Constant_Init.selectedLang = 4;
        }
        else if (language == "it" || language == "it-it" || language == "it-ch")
        {
            Constant_Init.selectedLang = 5;
        }
        else if (language == "es" || language == "es-es")
        {
            // Spanish is matched only as "es" or "es-es". Any other Spanish regional code leaves
            // the index unchanged.
            Constant_Init.selectedLang = 6;
        }
        else if (language == "pt" || language == "pt-pt" || language == "pt-br")
        {
            Constant_Init.selectedLang = 7;
        }
    }

}
