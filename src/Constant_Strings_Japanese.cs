/*
 * Holds the Japanese interface text as static string fields and, through setLangStrings, copies
 * most of them into the matching static fields of Constant_Strings, where the rest of the game
 * reads its current text. The fields are static, so their values are shared by every
 * Constant_Strings_Japanese component and come from the initializers in code rather than from
 * anything saved on the component. Nothing in Constant_Strings changes until setLangStrings is
 * called on an instance, and each call overwrites the fields it copies with these values.
 */
using System;

using UnityEngine;

[Serializable]
public class Constant_Strings_Japanese : MonoBehaviour
{
	
	/// <summary>
	/// prodName is never copied by setLangStrings, so Constant_Strings gets no product name from
	/// this class.
	/// </summary>
	[NonSerialized]
	public static string prodName = "怒っているレース";
	
	//Strings used in Game
	[NonSerialized]
	public static string WINNER = "勝者";
	[NonSerialized]
	public static string LOOSER	= "あなたは負ける";
	[NonSerialized]
	public static string FIRST_PLACE = "ポジション第一";
	[NonSerialized]
	public static string SECOND_PLACE = "位置の第二";
	[NonSerialized]
	public static string THIRD_PLACE = "位置の第三";
	[NonSerialized]
	public static string TRY_NEXT_TIME = "あなたがそれを行うことができます再試行してください";
	[NonSerialized]
	public static string RETRY = "再試行";
	[NonSerialized]
	public static string RESUME	= "継続";
	[NonSerialized]
	public static string RESTART = "再起動し";
	[NonSerialized]
	public static string NEXT_LEVEL = "次のレベル";
	[NonSerialized]
	public static string MAIN_MENU = "メイン画面";
	[NonSerialized]
	public static string PAUSED = "一時停止";
	[NonSerialized]
	public static string SPEED = "速";
	[NonSerialized]
	public static string KM_HR = "キロ/時間";
	[NonSerialized]
	public static string POSITION = "の位置";
	[NonSerialized]
	public static string LAP = "ラップ";
	
	
	//Strings used in Menu
	[NonSerialized]
	public static string TOUCH_TO_START	= "開始するにはタッチスクリーン";
	[NonSerialized]
	public static string HELP1_TEXT	= "左側にあなたの車を操縦するためにタッチ、左矢印";
	[NonSerialized]
	public static string HELP2_TEXT	= "右側にあなたの車を操縦するために、右矢印をタッチ";
	[NonSerialized]
	public static string HELP3_TEXT	= "逆を取るか、または破壊する矢印をタッチダウン";
	[NonSerialized]
	public static string HELP4_TEXT	= "あなたの車の速度を向上させるタッチの電源ボタン";
	
	//Strings as string table indexes
	[NonSerialized]
	public static string START_TEXT = "を開始";
	[NonSerialized]
	public static string OPTIONS_TEXT = "オプション"; 
	[NonSerialized]
	public static string HELP_TEXT = "お手伝い"; 
	[NonSerialized]
	public static string MOREAPPS_TEXT = "より多くのアプリケーション"; 
	[NonSerialized]
	public static string SELECTCAR_TEXT = "あなたの車を選択する"; 
	[NonSerialized]
	public static string SELECTLANG_TEXT = "言語を選択"; 
	[NonSerialized]
	public static string SELECTTRACK_TEXT = "トラックを選択します。"; 
	[NonSerialized]
	public static string TOUCHTOSTART_TEXT = "開始するにはタッチスクリーン"; 
	[NonSerialized]
	public static string TRACK1_TEXT = "トラック1"; 

	/// <summary>
	/// SOUND_ON_OFF and the three fields after it hold English text and are not copied by
	/// setLangStrings, so they reach the screen only if other code reads them from this class
	/// directly.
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
	/// Assigns field by field with no checks; Constant_Strings fields it does not touch, such as
	/// LANGUAGE_TEXT, HELP1_TILT_TEXT, HELP2_TILT_TEXT and LOADING_TEXT, keep whatever value they
	/// held before the call.
	/// </summary>
	public void setLangStrings()
	{			
			Constant_Strings.WINNER  				=  	WINNER ;
			Constant_Strings.LOOSER  				= 	LOOSER ;
			Constant_Strings.FIRST_PLACE 			= 	FIRST_PLACE ;
			Constant_Strings.SECOND_PLACE 			= 	SECOND_PLACE ;
			Constant_Strings.THIRD_PLACE  			= 	THIRD_PLACE ;
			Constant_Strings.TRY_NEXT_TIME 			= 	TRY_NEXT_TIME ;
			Constant_Strings.RETRY 					= 	RETRY ;
			Constant_Strings.RESUME  				= 	RESUME ;
			Constant_Strings.RESTART  				= 	RESTART ;
			Constant_Strings.NEXT_LEVEL  			= 	NEXT_LEVEL ;
			Constant_Strings.MAIN_MENU  			= 	MAIN_MENU ;
			Constant_Strings.PAUSED  				= 	PAUSED ;
			Constant_Strings.SPEED  				= 	SPEED ;
			Constant_Strings.KM_HR  				= 	KM_HR ;
			Constant_Strings.POSITION  				= 	POSITION ;
			Constant_Strings.LAP  					= 	LAP ;
			// TOUCH_TO_START and TOUCHTOSTART_TEXT carry the same text here but feed two separate
			// Constant_Strings fields, so changing one does not change the other.
			Constant_Strings.TOUCH_TO_START  		= 	TOUCH_TO_START ;
			Constant_Strings.HELP1_TEXT  			= 	HELP1_TEXT ;
			Constant_Strings.HELP2_TEXT  			= 	HELP2_TEXT ;
			Constant_Strings.HELP3_TEXT  			= 	HELP3_TEXT ;
			Constant_Strings.HELP4_TEXT  			= 	HELP4_TEXT ;
			Constant_Strings.START_TEXT  			= 	START_TEXT ;
			Constant_Strings.OPTIONS_TEXT  			= 	OPTIONS_TEXT ;  
			Constant_Strings.HELP_TEXT  			= 	HELP_TEXT ;
			Constant_Strings.MOREAPPS_TEXT  		= 	MOREAPPS_TEXT ;
			Constant_Strings.SELECTCAR_TEXT  		= 	SELECTCAR_TEXT ;  
			Constant_Strings.SELECTLANG_TEXT  		= 	SELECTLANG_TEXT ; 
			Constant_Strings.SELECTTRACK_TEXT 		= 	SELECTTRACK_TEXT ;
			Constant_Strings.TOUCHTOSTART_TEXT  	= 	TOUCHTOSTART_TEXT ;
			Constant_Strings.TRACK1_TEXT 			= 	TRACK1_TEXT ;	

	}
}
