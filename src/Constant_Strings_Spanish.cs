/*
 * Holds the Spanish interface text and copies it into the static fields of Constant_Strings
 * through setLangStrings. Unlike the Japanese and Portuguese classes, most in-game and menu texts
 * here are public instance fields, which Unity serializes, so values saved on the component in a
 * scene or prefab take the place of these initializers. The tilt help, loading, sound, language
 * and control texts stay static and come from code. setLangStrings therefore has to be called on
 * the particular component instance whose saved values should appear.
 */
using System;

using UnityEngine;

[Serializable]
public class Constant_Strings_Spanish : MonoBehaviour
{
	
	[NonSerialized]
	public static string prodName = "Furioso Carrera";
	
	//Strings used in Game
	public string WINNER = "Ganador";
	/// <summary>
	/// LOOSER and the other instance fields are serialized, so editing an initializer here does not
	/// change a component that already has a saved value; the saved value must be edited instead.
	/// </summary>
	public string LOOSER	= "-se pierde-";
	public string FIRST_PLACE = "1er lugar";
	public string SECOND_PLACE = "2 � Lugar";
	public string THIRD_PLACE = "3er Lugar";
	public string TRY_NEXT_TIME = "Int�ntalo de nuevo se puede hacer";
	/// <summary>
	/// Each \n starts a new line, so this label is drawn on three lines.
	/// </summary>
	public string RETRY = "vuelva\na\nintentar";
	public string RESUME	= "resumen";
	public string RESTART = "reinicie";
	public string NEXT_LEVEL = "siguiente nivel";
	public string MAIN_MENU = "pantalla principal";
	public string PAUSED = "hizo una pausa";
	public string SPEED = "Velocidad";
	public string KM_HR = "km/h";
	public string POSITION = "POS";
	public string LAP = "LAP";
	
	
	//Strings used in Menu
	public string TOUCH_TO_START	= "Toque para empezar";
	public string HELP1_TEXT	= "Bot�n t�ctil izquierda para \n dirigir el coche se sali� de";
	public string HELP2_TEXT	= "Toque el bot�n derecho para \n dirigir a su derecho de auto";
	public string HELP3_TEXT	= "Toque abajo para tomar \n revertir o detener";
	public string HELP4_TEXT	= "toque el bot�n de encendido\n para aumentar su velocidad coche";
	
	/// <summary>
	/// The static fields from here on are not serialized, so their values come from these
	/// initializers unless code assigns them.
	/// </summary>
	[NonSerialized]
	public static string HELP1_TILT_TEXT	= "Incline el tel�fono a la izquierda \n para conducir su coche a la izquierda";
	[NonSerialized]
	public static string HELP2_TILT_TEXT	= "Incline el tel�fono hacia el lado derecho \n para conducir tu coche a la derecha";
	[NonSerialized]
	public static string LOADING_TEXT     =  "Cargando.......";
	
	//Strings as string table indexes
	public string START_TEXT = "Comienzo";
	public string OPTIONS_TEXT = "Opciones"; 
	public string HELP_TEXT = "Ayuda"; 
	public string MOREAPPS_TEXT = "M�s aplicaciones"; 
	public string SELECTCAR_TEXT = "Seleccione su veh�culo:"; 
	public string SELECTLANG_TEXT = "Seleccionar el idioma:"; 
	public string SELECTTRACK_TEXT = "Seleccionar un nivel de"; 
	public string TOUCHTOSTART_TEXT = "Pantalla t�ctil para comenzar"; 
	
	[NonSerialized]
	public static string SOUND_ON_OFF = "Sonido"; 
	
	[NonSerialized]
	public static string LANGUAGE_TEXT = "lengua";
	/// <summary>
	/// TRACK1_TEXT is an instance field placed among the statics, so it is serialized like the
	/// fields above it.
	/// </summary>
	public string TRACK1_TEXT = "Pista";
	[NonSerialized]
	public static string TILTCONTROLS_TEXT = "Inclinar"; 
	[NonSerialized]
	public static string TOUCHCONTROLS_TEXT = "Tocar"; 
	[NonSerialized]
	public static string NEXT_TEXT = "Pr�ximo";
	
	/// <summary>
	/// Copies instance and static fields alike; LANGUAGE_TEXT and the tilt and loading texts are
	/// set here, while prodName, SOUND_ON_OFF, the control labels and NEXT_TEXT are left out.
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
