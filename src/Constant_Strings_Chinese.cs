/*
 * Holds Chinese interface strings in static fields and copies them into Constant_Strings when
 * setLangStrings is called. Screens that read Constant_Strings afterwards show this text. The
 * fields are static, so the copy is the same whichever instance calls it.
 */
using UnityEngine;

    public class Constant_Strings_Chinese : MonoBehaviour
    {
	/// <summary>
	/// Not copied by setLangStrings, so it is only seen where this class is read directly.
	/// </summary>
	static public  string prodName = "愤怒的比赛";
public Constant_Strings_Chinese(){		
	}
/// <summary>
/// Each string below matches a Constant_Strings field by name and is copied one to one, so a new
/// string here also needs a matching line in setLangStrings.
/// </summary>
static public  string WINNER = "胜利者";
static public  string LOOSER = "你输了";
static public  string FIRST_PLACE = "位置第一";
static public  string SECOND_PLACE = "位置第二";
static public  string THIRD_PLACE = "位置第三";
static public  string TRY_NEXT_TIME = "再试一次你能做到";
static public  string RETRY = "重试";
static public  string RESUME = "继续";
static public  string RESTART = "重新启动";
static public  string NEXT_LEVEL = "一个新的水平";
static public  string MAIN_MENU = "主屏幕";
static public  string PAUSED = "暂停";
static public  string SPEED = "速度";
static public  string KM_HR = "公里/小时";
static public  string POSITION = "位置";
static public  string LAP = "膝部";
static public  string TOUCH_TO_START = "触摸开始";
static public  string HELP1_TEXT = "引导你的车左侧的触摸左箭头";
static public  string HELP2_TEXT = "触摸右箭头来引导你的车右侧";
static public  string HELP3_TEXT = "触摸向下箭头，采取扭转或破裂";
static public  string HELP4_TEXT = "触摸电源按钮，以提高你的车的速度";
static public  string START_TEXT = "开始";
static public  string OPTIONS_TEXT = "选项";
static public  string HELP_TEXT = "帮助";
static public  string MOREAPPS_TEXT = "更多的应用程序";
static public  string SELECTCAR_TEXT = "选择你的车";
static public  string SELECTLANG_TEXT = "选择语言";
static public  string SELECTTRACK_TEXT = "选择曲目";
static public  string TOUCHTOSTART_TEXT = "触摸屏启动";
static public  string TRACK1_TEXT = "轨道1";

// For Options All Constants
static public  string SOUND_ON_OFF = "lyde";
/// <summary>
/// These option strings, like SOUND_ON_OFF above them, are not copied by setLangStrings.
/// </summary>
static public  string TILTCONTROLS_TEXT = "vippe";
static public  string TOUCHCONTROLS_TEXT ="røre";
static public  string NEXT_TEXT = "næste";

/// <summary>
/// Overwrites Constant_Strings with the current values of these static fields; text already on
/// screen does not change until it is read again.
/// </summary>
public void setLangStrings() {
		Constant_Strings.WINNER = WINNER ;
		Constant_Strings.LOOSER = LOOSER;
		Constant_Strings.FIRST_PLACE = FIRST_PLACE;
		Constant_Strings.SECOND_PLACE  = SECOND_PLACE;
		Constant_Strings.THIRD_PLACE  = THIRD_PLACE;
		Constant_Strings.TRY_NEXT_TIME  = TRY_NEXT_TIME;
		Constant_Strings.RETRY  = RETRY;
		Constant_Strings.RESUME  = RESUME;
		Constant_Strings.RESTART  = RESTART;
		Constant_Strings.NEXT_LEVEL  = NEXT_LEVEL;
		Constant_Strings.MAIN_MENU  = MAIN_MENU;
		Constant_Strings.PAUSED  = PAUSED;
		Constant_Strings.SPEED  = SPEED;
		Constant_Strings.KM_HR = KM_HR;
		Constant_Strings.POSITION = POSITION;
		Constant_Strings.LAP  = LAP;
		Constant_Strings.TOUCH_TO_START  = TOUCH_TO_START;
		Constant_Strings.HELP1_TEXT = HELP1_TEXT;
		Constant_Strings.HELP2_TEXT = HELP2_TEXT;
		Constant_Strings.HELP3_TEXT = HELP3_TEXT;
		Constant_Strings.HELP4_TEXT = HELP4_TEXT;
		Constant_Strings.START_TEXT  = START_TEXT ;
		Constant_Strings.OPTIONS_TEXT = OPTIONS_TEXT;
		Constant_Strings.HELP_TEXT =  HELP_TEXT;
		Constant_Strings.MOREAPPS_TEXT = MOREAPPS_TEXT ;
		Constant_Strings.SELECTCAR_TEXT = SELECTCAR_TEXT;
		Constant_Strings.SELECTLANG_TEXT = SELECTLANG_TEXT;
		Constant_Strings.SELECTTRACK_TEXT = SELECTTRACK_TEXT;
		Constant_Strings.TOUCHTOSTART_TEXT = TOUCHTOSTART_TEXT;
		Constant_Strings.TRACK1_TEXT = TRACK1_TEXT;
	}
}
