/*
 * Supplies the German text for the game's labels as static strings, and setLangStrings copies most
 * of it into the shared Constant_Strings fields. This class changes Constant_Strings only inside
 * that call. Afterwards the fields hold German until another language class copies its own set in.
 * The strings are static and shared by all instances, but setLangStrings is an instance method of
 * this MonoBehaviour and so needs an instance to run on.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;

[Serializable]
public class Constant_Strings_German : MonoBehaviour
{
	/// <summary>
	/// prodName is static and not copied by setLangStrings, so it stays on this class alone.
	/// </summary>
	[NonSerialized]
	public static string prodName = "Wütend Rennen";

   
    /// <summary>
    /// Static values come only from their initializers. A change here reaches Constant_Strings only
    /// on the next setLangStrings call.
    /// </summary>
    [NonSerialized]
    public static string WINNER = "Gewinner";

    [NonSerialized]
    public static string LOOSER = "-Sie verlieren-";

    [NonSerialized]
    public static string FIRST_PLACE = "1. Platz";

    [NonSerialized]
    public static string SECOND_PLACE = "2. Platz";

    [NonSerialized]
    public static string THIRD_PLACE = "3. Platz";

    [NonSerialized]
    public static string TRY_NEXT_TIME = "Versuchen Sie es erneut Sie es tun können";

    [NonSerialized]
    public static string RETRY = "Wiederholen";

    [NonSerialized]
    public static string RESUME = "Fortsetzen";

    [NonSerialized]
    public static string RESTART = "Wiederbeginn";

    [NonSerialized]
    public static string NEXT_LEVEL = "Nächste Stufe";

    [NonSerialized]
    public static string MAIN_MENU = "Hauptbildschirm";

    [NonSerialized]
    public static string PAUSED = "Pause";

    [NonSerialized]
    public static string SPEED = "Schnelle";

    [NonSerialized]
    public static string KM_HR = "km/st";
        
    [NonSerialized]
    public static string POSITION = "Pos";

    [NonSerialized]
    public static string LAP = "Runde";

    [NonSerialized]
    public static string TOUCH_TO_START = "Tippen, um zu starten";

    /// <summary>
    /// Each German help text ends its first line with a comma before the \n, so the break falls
    /// where the clause divides. The text reaches Constant_Strings as a two-line string.
    /// </summary>
    [NonSerialized]
    public static string HELP1_TEXT = "Drücken Sie die linke Taste,\n um Ihr Auto nach links lenken";

    [NonSerialized]
    public static string HELP2_TEXT = "Rechts drücken,\n um Ihr Auto rechts lenken";

    [NonSerialized]
    public static string HELP3_TEXT = "Nach unten drücken,\n um rückwärts zu nehmen oder zu brechen";

    [NonSerialized]
    public static string HELP4_TEXT = "Drücken Sie den Netzschalter,\n um Ihr Auto die Geschwindigkeit steigern";

   
    /// <summary>
    /// Both tilt help texts also carry one \n and are copied by setLangStrings together with the
    /// touch help texts.
    /// </summary>
    [NonSerialized]
    public static string HELP1_TILT_TEXT = "Kippen Sie Ihr Telefon nach links,\n um Ihr Auto nach links lenken";

    [NonSerialized]
    public static string HELP2_TILT_TEXT = "Kippen Sie Ihr Telefon vor,\n Ihr Auto nach rechts lenken";

    //menustrings
    [NonSerialized]
    public static string LOADING_TEXT = "Laden.......";

    [NonSerialized]
    public static string START_TEXT = "Start";

    [NonSerialized]
    public static string OPTIONS_TEXT = "Steuerung";

    [NonSerialized]
    public static string HELP_TEXT = "Hilfe";

    [NonSerialized]
    public static string MOREAPPS_TEXT = "Mehr Anwendungen";

    [NonSerialized]
    public static string SELECTCAR_TEXT = "Wählen Sie Ihr Auto:";

    [NonSerialized]
    public static string SELECTLANG_TEXT = "Wählen Sie Sprache:";

    [NonSerialized]
    public static string SELECTTRACK_TEXT = "Wählen Sie eine Gasse";

    [NonSerialized]
    public static string TOUCHTOSTART_TEXT = "Tippen Sie auf dem Bildschirm zu starten";

    [NonSerialized]
    public static string TRACK1_TEXT = "Spur";

    [NonSerialized]
    public static string LANGUAGE_TEXT = "Sprache";

    /// <summary>
    /// SOUND_ON_OFF, TILTCONTROLS_TEXT, TOUCHCONTROLS_TEXT and NEXT_TEXT are not part of
    /// setLangStrings, so Constant_Strings does not receive them from here.
    /// </summary>
    [NonSerialized]
    public static string SOUND_ON_OFF = "klingen";

    [NonSerialized]
    public static string TILTCONTROLS_TEXT = "Kippen";

    [NonSerialized]
    public static string TOUCHCONTROLS_TEXT = "Berühren";

    [NonSerialized]
    public static string NEXT_TEXT = "Nächste";

    /// <summary>
    /// Assigns 34 of the strings above to the same-named Constant_Strings statics. No assignment
    /// depends on another, so the order has no effect and a repeated call changes nothing. Worked
    /// case: after this runs, Constant_Strings.WINNER is "Gewinner" and Constant_Strings.LAP is
    /// "Runde"; a later call on the English class sets them to "Winner" and "Lap".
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
    /// Empty. Unity does not call a method named Main by itself, so this has no effect unless other
    /// code calls it.
    /// </summary>
    public virtual void Main()
    {
    }
}
