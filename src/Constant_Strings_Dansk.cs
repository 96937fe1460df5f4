/*
 * Holds the Danish text for the game's labels as static strings, and setLangStrings copies most of
 * it into the shared Constant_Strings fields. Until that call this class leaves Constant_Strings
 * alone. After it, those fields hold Danish only until another language class copies its own set
 * in. Every value is static, so all instances read the same strings, but setLangStrings is an
 * instance method of this MonoBehaviour and needs an instance to run on. Main does nothing.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;

[Serializable]
public class Constant_Strings_Dansk : MonoBehaviour
{
    /// <summary>
    /// Static fields belong to the class and not to any component, so each value comes only from
    /// its initializer. prodName is not among the values setLangStrings copies.
    /// </summary>
    [NonSerialized]
    public static string prodName = "vred løb";

    [NonSerialized]
    public static string WINNER = "vinder";

    [NonSerialized]
    public static string LOOSER = "du taber";

    [NonSerialized]
    public static string FIRST_PLACE = "Position 1.";

    [NonSerialized]
    public static string SECOND_PLACE = "Position 2.";

    [NonSerialized]
    public static string THIRD_PLACE = "Position 3.";

    [NonSerialized]
    public static string TRY_NEXT_TIME = "prøv igen, du kan gøre det";

    [NonSerialized]
    public static string RETRY = "Prøv igen";

    [NonSerialized]
    public static string RESUME = "fortsætte";

    [NonSerialized]
    public static string RESTART = "genstart";

    /// <summary>
    /// The embedded \n puts the second word on its own line, so this label reaches Constant_Strings
    /// as a two-line string.
    /// </summary>
    [NonSerialized]
    public static string NEXT_LEVEL = "næste \nniveau";

    [NonSerialized]
    public static string MAIN_MENU = "hovedskærm";

    [NonSerialized]
    public static string PAUSED = "sat på pause";

    [NonSerialized]
    public static string SPEED = "hastighed";

    [NonSerialized]
    public static string KM_HR = "km/t";

    [NonSerialized]
    public static string POSITION = "Pos";

    [NonSerialized]
    public static string LAP = "Skødet";

    [NonSerialized]
    public static string TOUCH_TO_START = "Tryk for at starte";

    /// <summary>
    /// Each help text, touch and tilt alike, carries one \n and so becomes a two-line hint. Keep
    /// the break when editing, since every language class in this document puts one in each of
    /// these strings.
    /// </summary>
    [NonSerialized]
    public static string HELP1_TEXT = "tryk venstre pil til at \n styre bilens venstre side";

    [NonSerialized]
    public static string HELP2_TEXT = "støt højre pil til at \n styre din bil til højre";

    [NonSerialized]
    public static string HELP3_TEXT = "tryk pil ned for at \n tage tilbage eller for at stoppe";

    [NonSerialized]
    public static string HELP4_TEXT = "tryk power-knappen for at \n øge din bils hastighed";

    [NonSerialized]
    public static string HELP1_TILT_TEXT = "Vip telefonen til venstre side \n for at styre din bil til venstre";

    [NonSerialized]
    public static string HELP2_TILT_TEXT = "Vip telefonen til højre side \n til at styre din bil til højre";

    //menustrings
    [NonSerialized]
    public static string LOADING_TEXT = "Loading.......";

    [NonSerialized]
    public static string START_TEXT = "Starte";

    [NonSerialized]
    public static string OPTIONS_TEXT = "kontrol";

    [NonSerialized]
    public static string HELP_TEXT = "Hjælp";

    [NonSerialized]
    public static string MOREAPPS_TEXT = "Flere applikationer";

    [NonSerialized]
    public static string SELECTCAR_TEXT = "Vælg din bil";

    [NonSerialized]
    public static string SELECTLANG_TEXT = "vælg sprog";

    [NonSerialized]
    public static string SELECTTRACK_TEXT = "Vælge et spor";

    [NonSerialized]
    public static string TOUCHTOSTART_TEXT = "Tryk på skærmen for at starte";

    [NonSerialized]
    public static string TRACK1_TEXT = "Spor";

    [NonSerialized]
    public static string LANGUAGE_TEXT = "Sprog";

    /// <summary>
    /// SOUND_ON_OFF, TILTCONTROLS_TEXT, TOUCHCONTROLS_TEXT and NEXT_TEXT are not copied by
    /// setLangStrings, so they stay on this class only.
    /// </summary>
    [NonSerialized]
    public static string SOUND_ON_OFF = "lyde";

	[NonSerialized]
	public static string TILTCONTROLS_TEXT ="vippe";

	[NonSerialized]
	public static string TOUCHCONTROLS_TEXT ="røre";

	[NonSerialized]
	public static string NEXT_TEXT ="næste";

    /// <summary>
    /// Assigns 34 of the strings above to the same-named Constant_Strings statics, one plain
    /// assignment each. The order has no effect, and calling it twice gives the same result. Worked
    /// case: after this runs, Constant_Strings.WINNER is "vinder"; if the English class's
    /// setLangStrings runs next, it becomes "Winner", because the last call wins. A string read
    /// from Constant_Strings before the call is not changed by it, since only the fields are
    /// reassigned.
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
        Constant_Strings.LANGUAGE_TEXT = LANGUAGE_TEXT;
        Constant_Strings.HELP1_TILT_TEXT = HELP1_TILT_TEXT;
        Constant_Strings.HELP2_TILT_TEXT = HELP2_TILT_TEXT;
        Constant_Strings.LOADING_TEXT = LOADING_TEXT;
    }

    /// <summary>
    /// Empty. Unity does not call a method named Main by itself, so this runs only if other code
    /// calls it.
    /// </summary>
    public virtual void Main()
    {
    }
}
