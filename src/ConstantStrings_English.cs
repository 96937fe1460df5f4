/*
 * Makes English the active language by copying its texts into ConstantStrings, which the on-screen
 * text is read from. Private instance fields hold part of the texts, and public static fields,
 * shared by the whole class, hold the rest. setLangStrings assigns both groups to the
 * ConstantStrings members of the same names, so the English texts stay in effect until another
 * pack's setLangStrings overwrites them. The method reads instance fields, so it has to run on an
 * instance of this component.
 */
using UnityEngine;
using Boo.Lang;

public class ConstantStrings_English : MonoBehaviour
{
    /// <summary>
    /// These fields are private and have no serialization attribute, so Unity saves nothing for
    /// them and the copied value is always the initializer text. The trailing space is part of the
    /// value.
    /// </summary>
    string SelectArea =
		"Select Area ";
    string crashed =
		"Crashed ";
    string ParkedSuccessfully =
		"Parked Successfully ";
    string youLoose =
		"You Loose try again ";
    string TimeUp =
		"TimeUp ";
    string LevelCompleted =
		"Level Completed ";
    string Area = "Area ";
    string Level = "Level ";
    /// <summary>
    /// The leading and trailing spaces are both copied into ConstantStrings.TiltControl unchanged,
    /// and the same holds for TouchControl and selectLevel.
    /// </summary>
    string TiltControl =
		" Tilt Control ";
    string TouchControl =
		" Touch Control ";
    string selectLevel =
		" Select Level ";
    string HelpText_1 =
		"Hold To Slow the Vehicle";
    // Hold to slow down MyVehicle
    string HelpText_2 =
		"Tilt Your Device To Steer Left And Right";
    // Tilt your Device to steer left and right
    string HelpText_3 =
		"Change Gare to Move Forward Or Reverse";
    // Change Gear To Move Forward or Reverse
    string HelpText_4 =
		"Touch Controls Help";
    // Touch Controls Help
    string HelpText_5 =
		"Hold For Rear View";
    // Hold For Rear View
    string HelpText_6 =
		"Tap To Jump";
    // Touch To Jump
    string HelpText_7 =
		"Touch button to steer left and right";
    // Touch buttom to steer left and right.
    string Pause_String =
		"G a m e  P a u s e d";
    /// <summary>
    /// The spaces between the letters are part of the value and are displayed as written.
    /// </summary>
    string GameOver =
		"G a m e    O v e r";
    string selectLanguage =
		"Select  Language";
    /// <summary>
    /// BestTime and TimeTaken are separate from the static BEST_TIME and TIME_TAKEN further down
    /// and go to their own ConstantStrings members, so editing one leaves the other unchanged.
    /// </summary>
    string BestTime =
		"Best Time ";
    string TimeTaken =
		"Time Taken ";

    //CONSTANT VALUES FOR STRINGS
    // Please assign your game related strings to these values.
    public static string WINNER =
		"Winner";
    /// <summary>
    /// The texts from WINNER on are statics, so every instance shares them and Unity does not
    /// serialize them. A value assigned to one at runtime is what the next setLangStrings call
    /// writes.
    /// </summary>
    public static string LOOSER =
		"-YOU LOSE-";
    public static string FIRST_PLACE =
		"1st Place";
    public static string SECOND_PLACE =
		"2nd Place";
    public static string THIRD_PLACE =
		"3rd Place";
    public static string TRY_NEXT_TIME =
		"Try Again You can do it !";
    public static string RETRY =
		"Retry"; // Retry
    public static string RESUME =
		"Continue";
    // Continue
    public static string RESTART =
		"Restart"; // Restart
    public static string NEXT_LEVEL =
		"Next Level"; // Next Level
    public static string MAIN_MENU =
		"Main Screen"; // Main Screen
    public static string PAUSED =
		"Paused"; // Paused
    public static string SPEED =
		"Speed"; // Speed
    public static string KM_HR =
		"km/hr";
    // km/hr
    public static string POSITION =
		"Pos"; // Pos
    public static string LAP =
		"Lap"; // Lap
    public static string TOUCH_TO_START =
		"Touch To Start";
    // Touch To Start

    public static string LEVEL_LOCKED =
		"Stage Locked!";
    /// <summary>
    /// The \n breaks this text onto a second line when it is displayed, and UNLOCK_PREVIOUS does
    /// the same.
    /// </summary>
    public static string COMPLETE_PREVIOUS =
		"Complete previous stages to \nunlock this stage.";
    public static string STAGE_UNREVEALED =
		"Stage Unrevealed!";
    public static string UNLOCK_PREVIOUS =
		"Unlock previous stage to \nreveal this stage.";
    public static string TIME_TAKEN =
		"Time Taken";
    public static string BEST_TIME =
		"Best Time";
    public static string PREVIOUS_BEST_TIME =
		"Previous Best Time";
    public static string LAP_COUNT =
		"Lap Count";
    public static string WRONG_WAY =
		"Wrong Way";
    public static string LOADING =
		"Loading";
    public static string CRASH_COUNT =
		"Crash Count";
    public static string OVERTAKE_COUNT =
		"Overtake Count";
    public static string ENEMIES_CRASHED =
		"Enemies Crashed";
    // Enemies Crashed
    public static string NUMBER_ONE_DURATION =
		"Number One Duration";
    // Number One Duration
    public static string SKID_DURATION =
		"Skid Duration";
    // Skid Duration
    public static string SEC =
		"Sec";
    // Sec
    public static string TOTAL_STATISTICS =
		"Total Statistics";

    // Total Statistics

    public void setLangStrings()
    {
        // Each line is an independent assignment, so their order has no effect, and a
        // ConstantStrings member not listed here keeps its earlier value. Unlike the French,
        // German and Italian packs, this method is not virtual, so a subclass cannot override it.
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

        // The statics are copied with whatever values the class holds at the moment of the call.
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
        // These two have no trailing space, unlike TimeTaken and BestTime copied above.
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
        // These two are written last, but no assignment depends on another, so moving them changes
        // nothing.
        ConstantStrings.STAGE_UNREVEALED = STAGE_UNREVEALED;
        ConstantStrings.UNLOCK_PREVIOUS = UNLOCK_PREVIOUS;
    }
}
