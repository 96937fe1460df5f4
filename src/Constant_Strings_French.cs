/*
 * Supplies the French text for the game's labels as static strings, and setLangStrings copies most
 * of it into the shared Constant_Strings fields. Nothing here changes Constant_Strings until that
 * call. After it, the fields hold French until another language class's setLangStrings overwrites
 * them. All values are static and identical for every instance, yet the copy is an instance method
 * of this MonoBehaviour, so it needs an instance to be called on.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;

[Serializable]
public class Constant_Strings_French : MonoBehaviour
{
	/// <summary>
	/// prodName is static and not copied by setLangStrings, so it is read from this class alone.
	/// </summary>
	[NonSerialized]
	public static string prodName = "Furieux de Course";

   
    /// <summary>
    /// Each static value is set once by its initializer and shared by every instance of the class.
    /// </summary>
    [NonSerialized]
    public static string WINNER = "Lauréat";

    [NonSerialized]
    public static string LOOSER = "-Vous Perdez-";

    [NonSerialized]
    public static string FIRST_PLACE = "1ère Position";

    [NonSerialized]
    public static string SECOND_PLACE = "2ème Position";

    [NonSerialized]
    public static string THIRD_PLACE = "3ème Position";

    [NonSerialized]
    public static string TRY_NEXT_TIME = "Essayez de nouveau vous pouvez le faire";

    [NonSerialized]
    public static string RETRY = "Réessayer";

    [NonSerialized]
    public static string RESUME = "Continuent";

    [NonSerialized]
    public static string RESTART = "Redémarrer";

    [NonSerialized]
    public static string NEXT_LEVEL = "Prochain niveau";

    [NonSerialized]
    public static string MAIN_MENU = "écran principal";

    [NonSerialized]
    public static string PAUSED = "Pause";

    [NonSerialized]
    public static string SPEED = "Vitesse";

    [NonSerialized]
    public static string KM_HR = "km/h";
        
    [NonSerialized]
    public static string POSITION = "Pos";

    [NonSerialized]
    public static string LAP = "Genoux";

    [NonSerialized]
    public static string TOUCH_TO_START = "Touchez pour commencer";

    /// <summary>
    /// Here the \n sits inside the phrase, so the second line begins at "voiture" rather than at a
    /// phrase boundary as in the other help texts.
    /// </summary>
    [NonSerialized]
    public static string HELP1_TEXT = "Bouton gauche pour diriger votre\n voiture a quitté";

    [NonSerialized]
    public static string HELP2_TEXT = "Touche de fonction droite \n pour diriger votre droite voiture";

    [NonSerialized]
    public static string HELP3_TEXT = "Monotouche bouton pour prendre\n inverser ou arrêter.";

    [NonSerialized]
    public static string HELP4_TEXT = "Bouton d'alimentation tactile \n pour améliorer la vitesse de votre voiture.";

   
    /// <summary>
    /// Both tilt help texts also hold one \n and are copied by setLangStrings along with the touch
    /// help texts.
    /// </summary>
    [NonSerialized]
    public static string HELP1_TILT_TEXT = "Inclinez votre téléphone de gauche \n à diriger votre voiture sur le côté gauche";

    [NonSerialized]
    public static string HELP2_TILT_TEXT = "Inclinez votre téléphone droite pour \n diriger votre voiture sur le côté droit";

    //menustrings
    [NonSerialized]
    public static string LOADING_TEXT = "Chargement.......";

    [NonSerialized]
    public static string START_TEXT = "Démarrage";

    [NonSerialized]
    public static string OPTIONS_TEXT = "Contrôles";

    [NonSerialized]
    public static string HELP_TEXT = "Aide";

    [NonSerialized]
    public static string MOREAPPS_TEXT = "Plus d'applications";

    [NonSerialized]
    public static string SELECTCAR_TEXT = "Sélectionnez votre voiture:";

    [NonSerialized]
    public static string SELECTLANG_TEXT = "Sélectionnez la langue:";

    [NonSerialized]
    public static string SELECTTRACK_TEXT = "Sélectionner une piste";

    [NonSerialized]
    public static string TOUCHTOSTART_TEXT = "écran tactile pour commencer";

    [NonSerialized]
    public static string TRACK1_TEXT = "Chemin";

    [NonSerialized]
    public static string LANGUAGE_TEXT = "langue";

    /// <summary>
    /// SOUND_ON_OFF, TILTCONTROLS_TEXT, TOUCHCONTROLS_TEXT and NEXT_TEXT are not copied by
    /// setLangStrings, so Constant_Strings never receives them from this class.
    /// </summary>
    [NonSerialized]
    public static string SOUND_ON_OFF = "Sonner";

    [NonSerialized]
    public static string TILTCONTROLS_TEXT = "Incliner";

    [NonSerialized]
    public static string TOUCHCONTROLS_TEXT = "Toucher";

    [NonSerialized]
    public static string NEXT_TEXT = "prochain";

    /// <summary>
    /// Writes 34 of the strings above into the same-named Constant_Strings statics, one plain
    /// assignment each. The order carries no meaning, and a second call leaves the same values.
    /// Worked case: after this runs, Constant_Strings.KM_HR is "km/h" and Constant_Strings.LAP is
    /// "Genoux", until another language class's setLangStrings replaces them.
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
