/*
 * Holds Italian interface text and publishes it: setLangStrings copies the listed strings,
 * instance and static alike, into same-named static fields of Constant_Strings, which is a
 * different target class from the ConstantStrings that the other language scripts write. Whichever
 * setLangStrings ran last decides the text shown, and any Constant_Strings field it does not
 * assign keeps its earlier value. The call needs a component instance, because most of its sources
 * are instance fields.
 */
using System;

using UnityEngine;

[Serializable]
public class Constant_Strings_Italian : MonoBehaviour
{
	
	/// <summary>
	/// Static and NonSerialized, so every instance shares this value, it comes only from the
	/// initializer, and the Inspector cannot change it; the other NonSerialized statics below work
	/// the same way.
	/// </summary>
	[NonSerialized]
	public static string prodName = "Furioso Corsa";
	
	//Strings used in Game
	public string WINNER = "Vincitore";
	/// <summary>
	/// This and the other public instance fields are serialized, so a value saved for them in a
	/// scene or prefab replaces the initializer text, and setLangStrings publishes whatever the
	/// calling component holds.
	/// </summary>
	public string LOOSER	= "-Si Perde-";
	public string FIRST_PLACE = "1 � Posto";
	public string SECOND_PLACE = "2 � Posto";
	public string THIRD_PLACE = "3 � Posto";
	/// <summary>
	/// The \n stays in the string, so this text and others holding \n, such as MAIN_MENU and the
	/// help texts, break across two lines when shown.
	/// </summary>
	public string TRY_NEXT_TIME = "Riprova Si\n pu� fare";
	public string RETRY = "Riprova";
	public string RESUME	= "Riprendere";
	public string RESTART = "Ripartire";
	public string NEXT_LEVEL = "livello successivo";
	public string MAIN_MENU = "Schermata \nPrincipale";
	public string PAUSED = "In pausa";
	public string SPEED = "Velocit�";
	public string KM_HR = "km/ora";
	public string POSITION = "POS";
	public string LAP = "Giro";
	
	
	//Strings used in Menu
	public string TOUCH_TO_START	= "Toccare per avviare";
	public string HELP1_TEXT	= "Pulsante sinistro tocco per \n guidare la vostra auto sinistra";
	public string HELP2_TEXT	= "Toccare il tasto giusto per \n  guidare la vostra auto destra";
	public string HELP3_TEXT	= "Tocco verso il basso \np ulsante per scattare indietro o rompere";
	public string HELP4_TEXT	= "Premere il pulsante nitro per \n  aumentare la velocit� di auto";
	/// <summary>
	/// Unlike HELP1_TEXT to HELP4_TEXT, these static strings give the same text whichever instance
	/// calls setLangStrings.
	/// </summary>
	[NonSerialized]
	public static string HELP1_TILT_TEXT = "Inclinare il telefono verso sinistra per \n guidare la vostra auto sul lato sinistro";
	[NonSerialized]
	public static string HELP2_TILT_TEXT = "Inclinare il telefono verso destra per \n guidare la vostra auto sul lato destro";
	[NonSerialized]
	public static string LOADING_TEXT = "Caricamento.......";
	
	//Strings as string table indexes
	public string START_TEXT = "Inizio";
	public string OPTIONS_TEXT = "Controlli"; 
	public string HELP_TEXT = "Aiutare"; 
	public string MOREAPPS_TEXT = "Pi� Applicazioni"; 
	public string SELECTCAR_TEXT = "Selezionare la Vostra Auto:"; 
	public string SELECTLANG_TEXT = "Selezionare la lingua:"; 
	[NonSerialized]
	public static string LANGUAGE_TEXT = "lingua"; 
	public string SELECTTRACK_TEXT = "Selezionare una traccia"; 
	public string TOUCHTOSTART_TEXT = "Tocco dello schermo per iniziare"; 	
	[NonSerialized]
	public static string SOUND_ON_OFF = "Suono"; 
	public string TRACK1_TEXT = "Livello"; 
	[NonSerialized]
	public static string TILTCONTROLS_TEXT = "Inclinare"; 
	[NonSerialized]
	public static string TOUCHCONTROLS_TEXT = "Toccare"; 
	[NonSerialized]
	public static string NEXT_TEXT = "Prossimo"; 

	
	/// <summary>
	/// Each assignment is independent, so their order does not matter; the first lines copy
	/// instance fields and depend on the calling component's saved data, while the last three copy
	/// statics.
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
			Constant_Strings.LANGUAGE_TEXT          =  LANGUAGE_TEXT ;
			Constant_Strings.HELP1_TILT_TEXT  = HELP1_TILT_TEXT ;
			Constant_Strings.HELP2_TILT_TEXT  = HELP2_TILT_TEXT ;
			Constant_Strings.LOADING_TEXT  = LOADING_TEXT ;


	}
}
