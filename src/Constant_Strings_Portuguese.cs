/*
 * Holds the Portuguese interface text as static string fields and copies most of them into the
 * matching static fields of Constant_Strings when setLangStrings is called. Beyond the set that
 * Constant_Strings_Japanese copies, it also supplies LANGUAGE_TEXT, the two tilt help texts and
 * LOADING_TEXT, so after this call those Constant_Strings fields hold Portuguese text. Because
 * every field is static, the values come from the initializers in code and are shared by all
 * instances of the component, and calling setLangStrings again simply writes the same values once
 * more.
 */
using System;

using UnityEngine;

[Serializable]
public class Constant_Strings_Portuguese : MonoBehaviour
{
	
	[NonSerialized]
	public static string prodName = "Corrida de raiva";
	
	//Strings used in Game
	[NonSerialized]
	public static string WINNER = "Vencedor";
	[NonSerialized]
	public static string LOOSER	= "Voc� perde";
	[NonSerialized]
	public static string FIRST_PLACE = "Posi��o 1";
	[NonSerialized]
	public static string SECOND_PLACE = "Posi��o 2";
	[NonSerialized]
	public static string THIRD_PLACE = "Posi��o 3";
	[NonSerialized]
	public static string TRY_NEXT_TIME = "Tente novamente voc� pode fazer isso";
	/// <summary>
	/// The embedded \n splits the label across two lines wherever the text is drawn; NEXT_LEVEL and
	/// the help texts use the same break.
	/// </summary>
	[NonSerialized]
	public static string RETRY = "Tentar \nnovamente";
	[NonSerialized]
	public static string RESUME	= "Continuar";
	[NonSerialized]
	public static string RESTART = "Reiniciar";
	[NonSerialized]
	public static string NEXT_LEVEL = "Pr�ximo \nN�vel";
	[NonSerialized]
	public static string MAIN_MENU = "Tela principal";
	[NonSerialized]
	public static string PAUSED = "Pausado";
	[NonSerialized]
	public static string SPEED = "Velocidade";
	[NonSerialized]
	public static string KM_HR = "qm/h";
	[NonSerialized]
	public static string POSITION = "Pos";
	[NonSerialized]
	public static string LAP = "Colo";
	
	
	//Strings used in Menu
	[NonSerialized]
	public static string TOUCH_TO_START	= "Toque na tela para come�ar";
	[NonSerialized]
	public static string HELP1_TEXT	= "Toque seta para a esquerda para \n dirigir o seu carro do lado esquerdo";
	[NonSerialized]
	public static string HELP2_TEXT	= "Toque seta para a direita para \n orientar o seu lado direito do carro";
	[NonSerialized]
	public static string HELP3_TEXT	= "Toque na seta para baixo para \n tirar reverter ou parar";
	[NonSerialized]
	public static string HELP4_TEXT	= "Toque no bot�o de energia para \n aumentar a velocidade do seu carro";
	
	/// <summary>
	/// HELP1_TILT_TEXT, HELP2_TILT_TEXT and LOADING_TEXT are copied at the end of setLangStrings,
	/// after the fields every language class shares.
	/// </summary>
	[NonSerialized]
	public static string HELP1_TILT_TEXT	= "Incline o telefone para o lado esquerdo \n para dirigir o seu carro para o lado esquerdo";
	[NonSerialized]
	public static string HELP2_TILT_TEXT	= "Incline o telefone para o lado direito \n de dirigir o seu carro para o lado direito";
	[NonSerialized]
	public static string LOADING_TEXT     =  "Carregamento.......";
	
	//Strings as string table indexes
	[NonSerialized]
	public static string START_TEXT = "Come�ar";
	[NonSerialized]
	public static string OPTIONS_TEXT = "Controles"; 
	[NonSerialized]
	public static string HELP_TEXT = "Ajuda"; 
	[NonSerialized]
	public static string MOREAPPS_TEXT = "Aplica��es mais"; 
	[NonSerialized]
	public static string SELECTCAR_TEXT = "Escolha o seu carro"; 
	[NonSerialized]
	public static string SELECTLANG_TEXT = "Selecionar o idioma"; 
	[NonSerialized]
	public static string SELECTTRACK_TEXT = "Selecionar uma faixa"; 
	[NonSerialized]
	public static string TOUCHTOSTART_TEXT = "Tela de toque para come�ar"; 
	[NonSerialized]
	public static string TRACK1_TEXT = "Faixa"; 
	
	/// <summary>
	/// LANGUAGE_TEXT is copied into Constant_Strings too; Constant_Strings_Japanese.setLangStrings
	/// does not assign that field, so a switch to Japanese after this call leaves this Portuguese
	/// value in place.
	/// </summary>
	[NonSerialized]
	public static string LANGUAGE_TEXT = "linguagem";
	
	/// <summary>
	/// SOUND_ON_OFF, the two control labels and NEXT_TEXT are not copied by setLangStrings, so
	/// their text is available only by reading this class directly.
	/// </summary>
	[NonSerialized]
	public static string SOUND_ON_OFF = "Parecer"; 
	[NonSerialized]
	public static string TILTCONTROLS_TEXT = "Inclinar"; 
	[NonSerialized]
	public static string TOUCHCONTROLS_TEXT = "Tocar"; 
	[NonSerialized]
	public static string NEXT_TEXT = "Pr�ximo";
	
	/// <summary>
	/// Plain assignments in a fixed list; prodName and the four fields just above are skipped, and
	/// every other target is overwritten on each call.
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
