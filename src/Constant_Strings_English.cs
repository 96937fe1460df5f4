/*
 * Supplies the English text for the game's labels as static strings and copies it into the shared
 * Constant_Strings fields when setLangStrings is called. This class does not touch
 * Constant_Strings before that call. After it, those fields keep English only until another
 * language class copies its own set in. The values are static, so every instance reads the same
 * strings, but the copy is an instance method of this MonoBehaviour and needs an instance to run
 * on.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;

[Serializable]
public class Constant_Strings_English : MonoBehaviour
{
    /// <summary>
    /// prodName is not among the values setLangStrings copies, so it is read from this class alone.
    /// </summary>
    [NonSerialized]
    public static string prodName = "Furious Race";

    /// <summary>
    /// Static values come only from these initializers. Editing one here changes what
    /// Constant_Strings receives on the next setLangStrings call, not what it already holds.
    /// </summary>
    [NonSerialized]
    public static string WINNER = "Winner";

    [NonSerialized]
    public static string LOOSER = "-YOU LOSE-";

    [NonSerialized]
    public static string FIRST_PLACE = "1st Place";

    [NonSerialized]
    public static string SECOND_PLACE = "2nd Place";

    [NonSerialized]
    public static string THIRD_PLACE = "3rd Place";

    [NonSerialized]
    public static string TRY_NEXT_TIME = "Try Again You can do it !";

    [NonSerialized]
    public static string RETRY = "Retry";

    [NonSerialized]
    public static string RESUME = "Continue";

    [NonSerialized]
    public static string RESTART = "Restart";

    [NonSerialized]
    public static string NEXT_LEVEL = "Next Level";

    [NonSerialized]
    public static string MAIN_MENU = "Main Screen";

    [NonSerialized]
    public static string PAUSED = "Paused";

    [NonSerialized]
    public static string SPEED = "Speed";

    [NonSerialized]
    public static string KM_HR = "km/hr";

    [NonSerialized]
    public static string POSITION = "Pos";

    [NonSerialized]
    public static string LAP = "Lap";

    [NonSerialized]
    public static string TOUCH_TO_START = "Touch To Start";

    /// <summary>
    /// Each help text holds one \n, so it reaches Constant_Strings as a two-line string. Keep the
    /// break when editing, since every language class in this document puts one in each of these
    /// strings.
    /// </summary>
    [NonSerialized]
    public static string HELP1_TEXT = "Touch Left Arrow \n To Steer your car Left";

    [NonSerialized]
    public static string HELP2_TEXT = "Touch Right Arrow \n To Steer  your car Right";

    [NonSerialized]
    public static string HELP3_TEXT = "Touch Down Arrow \n To take reverse or break.";

    [NonSerialized]
    public static string HELP4_TEXT = "Touch Power Button \n To Boost your car's speed.";

    [NonSerialized]
    public static string HELP1_TILT_TEXT = "Tilt your phone left \n To Steer your car Left";

    [NonSerialized]
    public static string HELP2_TILT_TEXT = "Tilt your phone right \n To Steer  your car Right";

    //menustrings
    [NonSerialized]
    public static string LOADING_TEXT = "Loading.......";

    [NonSerialized]
    public static string START_TEXT = "Start";

    [NonSerialized]
    public static string OPTIONS_TEXT = "Controls";

    [NonSerialized]
    public static string HELP_TEXT = "Help";

    [NonSerialized]
    public static string MOREAPPS_TEXT = "More Application";

    [NonSerialized]
    public static string SELECTCAR_TEXT = "Select Your Car:";

    [NonSerialized]
    public static string SELECTLANG_TEXT = "Select Language:";

    [NonSerialized]
    public static string SELECTTRACK_TEXT = "Select a Track";

    [NonSerialized]
    public static string TOUCHTOSTART_TEXT = "Touch Screen to Start";

    [NonSerialized]
    public static string TRACK1_TEXT = "TRACK";

    [NonSerialized]
    public static string LANGUAGE_TEXT = "Language";

    /// <summary>
    /// SOUND_ON_OFF, TILTCONTROLS_TEXT, TOUCHCONTROLS_TEXT and NEXT_TEXT are left out of
    /// setLangStrings, so Constant_Strings does not receive them from here.
    /// </summary>
    [NonSerialized]
    public static string SOUND_ON_OFF = "Sound";

    [NonSerialized]
    public static string TILTCONTROLS_TEXT = "TILT CONTROLS";

    [NonSerialized]
    public static string TOUCHCONTROLS_TEXT = "TOUCH CONTROLS";

    [NonSerialized]
    public static string NEXT_TEXT = "Next";

    /// <summary>
    /// Assigns 34 of the strings above to the same-named Constant_Strings statics. Each assignment
    /// stands alone, so the order can change freely and a repeated call changes nothing. Worked
    /// case: after this runs, Constant_Strings.WINNER is "Winner"; if
    /// Constant_Strings_German.setLangStrings runs afterwards, it becomes "Gewinner", because the
    /// last call wins.
    /// </summary>
    public virtual void setLangStrings()
    {
        Constant_Strings.WINNER = WINNER;
        Constant_Strings.LOOSER = LOOSER;
        Constant_Strings.FIRST_PLACE = FIRST_PLACE;
        Constant_Strings.SECOND_PLACE = SECOND_PLACE;
        Constant_Strings.THIRD_PLACE = THIRD_PLACE;
        Constant_Strings.TRY_NEXT_TIME = TRY_NEXT_TIME;
        Constant_Strings.RETRY = RETRY;
        Constant_Strings.RESUME = RESUME;
        Constant_Strings.RESTART = RESTART;
        Constant_Strings.NEXT_LEVEL = NEXT_LEVEL;
        Constant_Strings.MAIN_MENU = MAIN_MENU;
        Constant_Strings.PAUSED = PAUSED;
        Constant_Strings.SPEED = SPEED;
        Constant_Strings.KM_HR = KM_HR;
        Constant_Strings.POSITION = POSITION;
        Constant_Strings.LAP = LAP;
        Constant_Strings.TOUCH_TO_START = TOUCH_TO_START;
        Constant_Strings.HELP1_TEXT = HELP1_TEXT;
        Constant_Strings.HELP2_TEXT = HELP2_TEXT;
        Constant_Strings.HELP3_TEXT = HELP3_TEXT;
        Constant_Strings.HELP4_TEXT = HELP4_TEXT;
        Constant_Strings.START_TEXT = START_TEXT;
        Constant_Strings.OPTIONS_TEXT = OPTIONS_TEXT;
        Constant_Strings.HELP_TEXT = HELP_TEXT;
        Constant_Strings.MOREAPPS_TEXT = MOREAPPS_TEXT;
        Constant_Strings.SELECTCAR_TEXT = SELECTCAR_TEXT;
        Constant_Strings.SELECTLANG_TEXT = SELECTLANG_TEXT;
        Constant_Strings.SELECTTRACK_TEXT = SELECTTRACK_TEXT;
        Constant_Strings.TOUCHTOSTART_TEXT = TOUCHTOSTART_TEXT;
        Constant_Strings.TRACK1_TEXT = TRACK1_TEXT;
        // LANGUAGE_TEXT and the two tilt help texts are copied after the menu strings, though they
        // are declared elsewhere in the class. Only the set of names matters, not where they sit.
        Constant_Strings.LANGUAGE_TEXT = LANGUAGE_TEXT;
        Constant_Strings.HELP1_TILT_TEXT = HELP1_TILT_TEXT;
        Constant_Strings.HELP2_TILT_TEXT = HELP2_TILT_TEXT;
        Constant_Strings.LOADING_TEXT = LOADING_TEXT;
    }

    /// <summary>
    /// Empty. Unity does not call a method named Main on its own, so this has no effect unless
    /// other code calls it.
    /// </summary>
    public virtual void Main()
    {
    }
}
