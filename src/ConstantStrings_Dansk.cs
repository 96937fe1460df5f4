/*
 * Supplies the Danish text for the game: setLangStrings copies each of its strings into the
 * ConstantStrings field of the same name, so code reading ConstantStrings afterwards gets Danish
 * until another language's setLangStrings overwrites them. The first group are private instance
 * fields, which Unity does not serialize, so their initializers are the values used. The second
 * group are public static fields, one value shared by all instances and also not serialized.
 * Nothing reaches ConstantStrings until setLangStrings is called.
 */
using UnityEngine;
using Boo.Lang;

public class ConstantStrings_Dansk : MonoBehaviour
{

    /// <summary>
    /// Trailing and doubled spaces are part of the values and are copied unchanged; ConstantScript
    /// adds a leading space on top of the ones it reads.
    /// </summary>
    string SelectArea =
		"Vælg område  ";
    string crashed =
		"Crashed  ";
    string ParkedSuccessfully =
		"parkeret Succesfuld ";
    string youLoose =
		"du Loose prøve igen ";
    string TimeUp =
		"TimeUp ";
    string LevelCompleted =
		"Level Afsluttet  ";
    string Area = "område  ";
    string Level = "Level ";
    string TiltControl =
		" Tilt kontrol  ";
    string TouchControl =
		" Touch kontrol  ";
    string selectLevel =
		" Vælg  Level ";
    /// <summary>
    /// HelpText_1 to HelpText_7 go to the matching ConstantStrings help fields; the English comment
    /// under each has no effect on what is copied.
    /// </summary>
    string HelpText_1 =
		"Hold at bremse køretøjet";
    // Hold to slow down MyVehicle
    string HelpText_2 =
		"Tilt din enhed til Steer venstre og Right ";
    // Tilt your Device to steer left and right
    string HelpText_3 =
		"Skift gare til Flyt fremad eller Reverse ";
    // Change Gear To Move Forward or Reverse
    string HelpText_4 =
		"Touch Controls Hjælp ";
    // Touch Controls Help
    string HelpText_5 =
		"Hold for Rear View";
    // Hold For Rear View
    string HelpText_6 =
		"Klik for at hoppe";
    // Touch To Jump
    string HelpText_7 =
		"Touch knap til styre venstre og højre ";
    // Touch buttom to steer left and right.
    string Pause_String =
		"spil sat på pause ";
    string GameOver =
		"spil løbet ";
    string selectLanguage =
		"Vælg sprog ";
    string BestTime =
		"Bedste tid  ";
    string TimeTaken =
		"tid taget ";

    //CONSTANT VALUES FOR STRINGS
    // Please assign your game related strings to these values.
    public static string WINNER =
		"vinder";
    /// <summary>
    /// From WINNER on the fields are public static, so other code can set them directly and
    /// setLangStrings then copies whatever they hold at that moment.
    /// </summary>
    public static string LOOSER =
		"du taber";
    public static string FIRST_PLACE =
		"Position 1.";
    public static string SECOND_PLACE =
		"Position 2.";
    public static string THIRD_PLACE =
		"Position 3.";
    public static string TRY_NEXT_TIME =
		"prøv igen, du kan gøre det";
    public static string RETRY =
		"Prøv igen"; // Retry
    public static string RESUME =
		"fortsætte";
    // Continue
    public static string RESTART =
		"genstart"; // Restart
    /// <summary>
    /// The \n is a newline inside the value, so the label spans two lines when rendered as
    /// multi-line text; COMPLETE_PREVIOUS and UNLOCK_PREVIOUS contain one too.
    /// </summary>
    public static string NEXT_LEVEL =
		"næste \nniveau"; // Next Level
    public static string MAIN_MENU =
		"hovedskærm"; // Main Screen
    public static string PAUSED =
		"sat på pause"; // Paused
    public static string SPEED =
		"hastighed"; // Speed
    public static string KM_HR =
		"km/t";
    // km/hr
    public static string POSITION =
		"Pos"; // Pos
    public static string LAP =
		"Skødet"; // Lap
    public static string TOUCH_TO_START =
		"Tryk for at starte";
    // Touch To Start

    public static string LEVEL_LOCKED =
		"stadium låst!";
    public static string COMPLETE_PREVIOUS =
		"fuldføre tidligere faser for\nat låse denne fase.";
    public static string STAGE_UNREVEALED =
		"fase unrevealed!";
    public static string UNLOCK_PREVIOUS =
		"låse foregående etape til at afsløre\ndenne fase.";
    public static string TIME_TAKEN =
		"tid, det tager";
    public static string BEST_TIME =
		"bedste tid";
    public static string PREVIOUS_BEST_TIME =
		"Forrige Bedste tid";
    public static string LAP_COUNT =
		"lap tæller";
    public static string WRONG_WAY =
		"forkerte vej";
    public static string LOADING =
		"lastning";
    public static string CRASH_COUNT =
		"nedbrud tæller";
    public static string OVERTAKE_COUNT =
		"overhale tæller";
    public static string ENEMIES_CRASHED =
		"fjender styrtede"; // Enemies Crashed
    public static string NUMBER_ONE_DURATION =
		"nummer et varighed"; // Number One Duration
    public static string SKID_DURATION =
		"udskridning varighed";
    // Skid Duration
    public static string SEC =
		"sec"; // Sec
    public static string TOTAL_STATISTICS =
		"samlede statistik";
    // Total Statistics

    public void setLangStrings()
    {
        // Each line copies one field into the ConstantStrings static of the same name; strings are
        // immutable, so reassigning either side later does not affect the other.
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

        // The static group follows the declaration order except that STAGE_UNREVEALED and
        // UNLOCK_PREVIOUS come last, which changes nothing because each assignment stands alone.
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
        // After this returns, the listed ConstantStrings fields hold the Danish values;
        // ConstantScript.Texts and TextsA are not rebuilt here.
        ConstantStrings.UNLOCK_PREVIOUS = UNLOCK_PREVIOUS;
    }
}
