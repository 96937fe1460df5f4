/*
 * Supplies the Dutch text: setLangStrings copies each string into the ConstantStrings field of the
 * same name, replacing whatever language was set before. WINNER through TOUCH_TO_START are public
 * instance fields, which Unity serializes, so values edited in the Inspector on this component
 * take the place of their initializers. The first group is private and the last group static, so
 * neither is serialized and their starting values are the ones written here.
 */
using UnityEngine;
using Boo.Lang;

public class ConstantStrings_Dutch : MonoBehaviour
{
    /// <summary>
    /// Trailing and doubled spaces are part of the values and are copied unchanged into
    /// ConstantStrings.
    /// </summary>
    string SelectArea =
		"kiezen gebied  ";
    string crashed =
		"Crashed  ";
    string ParkedSuccessfully =
		"geparkeerde geslaagd  ";
    string youLoose =
		"u los proberen  weer ";
    string TimeUp =
		"TimeUp ";
    string LevelCompleted =
		"niveau voltooid  ";
    string Area = "gebied  ";
    string Level = "niveau  ";
    string TiltControl =
		"kantelen controle ";
    string TouchControl =
		" aanraken controle ";
    string selectLevel =
		" kiezen niveau  ";
    /// <summary>
    /// HelpText_1 to HelpText_7 go to the matching ConstantStrings help fields; the English comment
    /// under each has no effect on what is copied.
    /// </summary>
    string HelpText_1 =
		"Houd Om af te remmen";
    // Hold to slow down MyVehicle
    string HelpText_2 =
		"kantelen uw apparaat naar sturen links en Rechts";
    // Tilt your Device to steer left and right
    string HelpText_3 =
		"verandering Gare aan verhuizing vooruit of Reverse";
    // Change Gear To Move Forward or Reverse
    string HelpText_4 =
		"aanraken controls Help ";
    // Touch Controls Help
    string HelpText_5 =
		"Houd Voor Rear View";
    // Hold For Rear View
    string HelpText_6 =
		"Klik hier om te springen";
    // Touch To Jump
    string HelpText_7 =
		"aanraken knop aan sturen links en rechts ";
    // Touch buttom to steer left and right.
    string Pause_String =
		"spel gepauzeerd ";
    /// <summary>
    /// GameOver begins with a space, so if ConstantScript builds Texts from this value it carries
    /// two leading spaces.
    /// </summary>
    string GameOver =
		" spel over ";
    string selectLanguage =
		"kiezen taal ";
    string BestTime =
		"best tijd  ";
    /// <summary>
    /// The public fields that follow have one copy per component, so several components of this
    /// type can hold different Inspector values, and the one whose setLangStrings runs last decides
    /// what ConstantStrings holds.
    /// </summary>
    string TimeTaken =
		"tijd ingenomen ";

    //CONSTANT VALUES FOR STRINGS
    // Please assign your game related strings to these values.
    public string WINNER =
		"Winnaar";
    // Winner
    public string LOOSER =
		"-Je verliest-";
    // You're Losing
    public string FIRST_PLACE =
		"1e plaats";
    // 1st Place
    public string SECOND_PLACE =
		"2e plaats";
    // 2nd Place
    public string THIRD_PLACE =
		"3e plaats";
    // 3rd Place
    public string TRY_NEXT_TIME =
		"Probeer het opnieuw je het kunt doen";
    // Try Again You can do it !
    public string RETRY =
		"Opnieuw proberen";
    // Retry
    public string RESUME =
		"Hervatten";
    // Continue
    public string RESTART =
		"Opnieuw te starten";
    // Restart
    public string NEXT_LEVEL =
		"Volgende niveau";
    // Next Level
    public string MAIN_MENU =
		"Hoofdscherm";
    // Main Screen
    public string PAUSED =
		"Gepauzeerd";
    // Paused
    public string SPEED =
		"Snelheid";
    // Speed
    public string KM_HR =
		"km/uur";
    // km/hr
    public string POSITION =
		"POS";
    // Pos
    public string LAP =
		"Ronde";
    // Lap
    public string TOUCH_TO_START =
		"Tikken om te beginnen";
    // Touch To Start

    public static string LEVEL_LOCKED =
		"stadium op slot!";
    /// <summary>
    /// From LEVEL_LOCKED on the fields are static: shared by every instance, not serialized and not
    /// shown in the Inspector.
    /// </summary>
    public static string COMPLETE_PREVIOUS =
		"voltooien vorige fasen om deze \nstage te openen.";
    /// <summary>
    /// The \n is a newline inside the value, so the text spans two lines when rendered as
    /// multi-line text; UNLOCK_PREVIOUS has one too.
    /// </summary>
    public static string STAGE_UNREVEALED =
		"stadium unrevealed!";
    public static string UNLOCK_PREVIOUS =
		"ontgrendelen vorige fase om dit \nstadium te onthullen.";
    public static string TIME_TAKEN =
		"tijd genomen";
    public static string BEST_TIME =
		"beste tijd";
    public static string PREVIOUS_BEST_TIME =
		"Vorige Beste tijd";
    public static string LAP_COUNT =
		"lap telling";
    public static string WRONG_WAY =
		"verkeerde richting";
    public static string LOADING =
		"het laden";
    public static string CRASH_COUNT =
		"crash count";
    public static string OVERTAKE_COUNT =
		"inhalen count";
    public static string ENEMIES_CRASHED =
		"vijanden crashte";
    // Enemies Crashed
    public static string NUMBER_ONE_DURATION =
		"nummer een duur";
    // Number One Duration
    public static string SKID_DURATION =
		"skid duur";
    // Skid Duration
    public static string SEC =
		"sec";
    // Sec
    public static string TOTAL_STATISTICS =
		"totaal Statistieken";

    // Total Statistics

    public void setLangStrings()
    {
        ConstantStrings.SelectArea = SelectArea;
        ConstantStrings.crashed = crashed;
        ConstantStrings.ParkedSuccessfully = ParkedSuccessfully;
        ConstantStrings.youLoose = youLoose;
        ConstantStrings.TimeUp = TimeUp;
        ConstantStrings.LevelCompleted = LevelCompleted;
        ConstantStrings.HelpText_1 = HelpText_1;
        ConstantStrings.HelpText_2 = HelpText_2;
        ConstantStrings.HelpText_3 = HelpText_3;
        ConstantStrings.HelpText_4 = HelpText_4;
        ConstantStrings.HelpText_5 = HelpText_5;
        ConstantStrings.HelpText_6 = HelpText_6;
        ConstantStrings.HelpText_7 = HelpText_7;
        ConstantStrings.Pause_String = Pause_String;
        ConstantStrings.Area = Area;
        ConstantStrings.Level = Level;
        ConstantStrings.GameOver = GameOver;
        ConstantStrings.selectLanguage = selectLanguage;
        ConstantStrings.BestTime = BestTime;
        ConstantStrings.TimeTaken = TimeTaken;
        ConstantStrings.TiltControl = TiltControl;
        ConstantStrings.TouchControl = TouchControl;
        ConstantStrings.selectLevel = selectLevel;

        // These instance fields are read from this component, so its Inspector values are what
        // reach ConstantStrings.
        ConstantStrings.WINNER = WINNER;
        ConstantStrings.LOOSER = LOOSER;
        ConstantStrings.FIRST_PLACE = FIRST_PLACE;
        ConstantStrings.SECOND_PLACE = SECOND_PLACE;
        ConstantStrings.THIRD_PLACE = THIRD_PLACE;
        ConstantStrings.TRY_NEXT_TIME = TRY_NEXT_TIME;
        ConstantStrings.RETRY = RETRY;
        ConstantStrings.RESUME = RESUME;
        ConstantStrings.RESTART = RESTART;
        ConstantStrings.NEXT_LEVEL = NEXT_LEVEL;
        ConstantStrings.MAIN_MENU = MAIN_MENU;
        ConstantStrings.PAUSED = PAUSED;
        ConstantStrings.SPEED = SPEED;
        ConstantStrings.KM_HR = KM_HR;
        ConstantStrings.POSITION = POSITION;
        ConstantStrings.LAP = LAP;
        ConstantStrings.TOUCH_TO_START = TOUCH_TO_START;
        // The static fields are copied from here; STAGE_UNREVEALED and UNLOCK_PREVIOUS come last,
        // which changes nothing since each assignment stands alone.
        ConstantStrings.LEVEL_LOCKED = LEVEL_LOCKED;
        ConstantStrings.COMPLETE_PREVIOUS = COMPLETE_PREVIOUS;
        ConstantStrings.TIME_TAKEN = TIME_TAKEN;
        ConstantStrings.BEST_TIME = BEST_TIME;
        ConstantStrings.PREVIOUS_BEST_TIME = PREVIOUS_BEST_TIME;
        ConstantStrings.LAP_COUNT = LAP_COUNT;
        ConstantStrings.WRONG_WAY = WRONG_WAY;
        ConstantStrings.LOADING = LOADING;
        ConstantStrings.CRASH_COUNT = CRASH_COUNT;
        ConstantStrings.OVERTAKE_COUNT = OVERTAKE_COUNT;
        ConstantStrings.ENEMIES_CRASHED = ENEMIES_CRASHED;
        ConstantStrings.NUMBER_ONE_DURATION = NUMBER_ONE_DURATION;
        ConstantStrings.SKID_DURATION = SKID_DURATION;
        ConstantStrings.SEC = SEC;
        ConstantStrings.TOTAL_STATISTICS = TOTAL_STATISTICS;
        ConstantStrings.STAGE_UNREVEALED = STAGE_UNREVEALED;
        // Once this returns, the listed ConstantStrings fields hold the Dutch values until another
        // setLangStrings replaces them; ConstantScript.Texts and TextsA are not rebuilt.
        ConstantStrings.UNLOCK_PREVIOUS = UNLOCK_PREVIOUS;
    }
}
