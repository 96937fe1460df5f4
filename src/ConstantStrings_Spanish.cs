/*
 * Publishes the Spanish interface text the same way: setLangStrings writes every string into the
 * static fields of ConstantStrings. It replaces whatever another language script set before and
 * leaves alone any field it does not list. Unlike the Portuguese script, only the stage-lock and
 * statistics strings are static here. The result, button and heads-up strings are public instance
 * fields, so what gets published depends on the data stored on the component that makes the call.
 */
using UnityEngine;

public class ConstantStrings_Spanish : MonoBehaviour {

	/// <summary>
	/// These are static, so all instances share them and only these initializers set them; Unity
	/// does not serialize statics.
	/// </summary>
	[System.NonSerialized]
	public static string LEVEL_LOCKED = "etapa cerrada!";
	/// <summary>
	/// The \n splits the hint into two lines and is copied unchanged.
	/// </summary>
	[System.NonSerialized]
	public static string COMPLETE_PREVIOUS = "completar las etapas anteriores para \ndesbloquear esta etapa.";
	
	[System.NonSerialized]
	public static string STAGE_UNREVEALED = "etapa no revelado!";
	[System.NonSerialized]
	public static string UNLOCK_PREVIOUS = "desbloquear etapa anterior para \nrevelar esta etapa.";
	
		
	[System.NonSerialized]
	public static string TIME_TAKEN= "tiempo tomado";
	
	[System.NonSerialized]
	public static string BEST_TIME= "mejor tiempo";
	
	[System.NonSerialized]
	public static string PREVIOUS_BEST_TIME= "Anterior Mejor Tiempo";
	
	[System.NonSerialized]
	public static string LAP_COUNT= "cuentavueltas";
	[System.NonSerialized]
	public static string WRONG_WAY= "camino equivocado";
	[System.NonSerialized]
	public static string LOADING= "loading";
	[System.NonSerialized]
	public static string CRASH_COUNT= "recuento de accidente";
	[System.NonSerialized]
	public static string OVERTAKE_COUNT  = "superar recuento";
	[System.NonSerialized]
	public static string ENEMIES_CRASHED= "enemigos estrellaron";
	[System.NonSerialized]
	public static string NUMBER_ONE_DURATION= "número uno duración";
	[System.NonSerialized]
	public static string SKID_DURATION= "duración de deslizamiento";
	[System.NonSerialized]
	public static string SEC= "segundo";
	[System.NonSerialized]
	public static string TOTAL_STATISTICS= "estadísticas totales";




	/// <summary>
	/// These public instance fields start with English text from their initializers, which the
	/// constructor then replaces with Spanish. They are public and serializable, so they appear in
	/// the Inspector. Unity applies any value saved for them in a scene or prefab after the
	/// constructor runs, so saved data overrides the Spanish text below.
	/// </summary>
	public string WINNER="Winner";
	public string LOOSER="-you loose-";
	
	public string FIRST_PLACE = "1st place";
	public string SECOND_PLACE = "2 nd Place"; 
	public string THIRD_PLACE = "3rd Place";
	public string TRY_NEXT_TIME = "Try again you can do it";
	
	public string RETRY = "retry";
	public string RESUME = "resume";
	public string RESTART = "restart";
	public string NEXT_LEVEL = "next level";
	public string MAIN_MENU = "main menu";
	public string PAUSED = "paused";
	public string SPEED = "SPEED";
	public string KM_HR = "km/h";
	public string POSITION = "POS";
	public string LAP = "LAP";
	public string TOUCH_TO_START = "Touch To Start";
	
	/// <summary>
	/// These private strings reach ConstantStrings only through setLangStrings. Each one is set to
	/// the same text here and again in the constructor, which runs later, so the constructor's copy
	/// is the one that gets published.
	/// </summary>
	private string SelectArea  = "seleccionar zona  ";
	private string crashed  = "Crashed ";
	private string ParkedSuccessfully ="estacionado con éxito ";
	private string youLoose ="usted suelto intentar de nuevo  ";
	private string TimeUp ="TimeUp ";
	private string LevelCompleted ="nivel terminado  ";
	private string Area  = "zona  ";
	private string Level  = "nivel  ";
	private string TiltControl = " inclinación control  ";
	private string TouchControl = " tocar control  ";
	private string selectLevel  = "seleccionar nivel ";


	/// <summary>
	/// HelpText_1 to HelpText_7 map one to one onto the ConstantStrings fields with the same
	/// number.
	/// </summary>
	private string HelpText_1 ="Hold para detener el vehículo"; 
	private string HelpText_2 ="inclinación su dispositivo a dirigir izquierda y Derecha";
	private string HelpText_3 ="cambio Gare a movimiento adelante o Reverse ";
	private string HelpText_4 ="tocar Controles ayudar  ";
	private string HelpText_5 ="Sostenga Para Vista posterior";
	private string HelpText_6 ="Haga clic para ir";
	private string HelpText_7 ="tocar botón a dirigir izquierda y derecho ";
	
	private string Pause_String  = "juego pausa ";
	private string GameOver ="  juego encima ";
	private string selectLanguage = "seleccionar idioma ";
	
	private string BestTime = "mejor tiempo ";
	private string TimeTaken = "tiempo tomado ";
	
	
	/// <summary>
	/// Runs after the field initializers. It repeats the private strings unchanged and swaps the
	/// public fields from English to Spanish, touching no Unity API.
	/// </summary>
	public ConstantStrings_Spanish()
	{
		 SelectArea  = "seleccionar zona  ";
		 crashed  = "Crashed ";
		 ParkedSuccessfully ="estacionado con éxito ";
		 youLoose ="usted suelto intentar de nuevo  ";
		 TimeUp ="TimeUp ";
		 LevelCompleted ="nivel terminado  ";
		 Area  = "zona  ";
		 Level  = "nivel  ";
		 TiltControl = " inclinación control  ";
		 TouchControl = " tocar control  ";
		 selectLevel  = "seleccionar nivel ";
		
		
		 HelpText_1 ="Hold para detener el vehículo"; 
		 HelpText_2 ="inclinación su dispositivo a dirigir izquierda y Derecha";
		 HelpText_3 ="cambio Gare a movimiento adelante o Reverse ";
		 HelpText_4 ="tocar Controles ayudar  ";
		 HelpText_5 ="Sostenga Para Vista posterior";
		 HelpText_6 ="Haga clic para ir";
		 HelpText_7 ="tocar botón a dirigir izquierda y derecho ";
		
		 Pause_String  = "juego pausa ";
		 GameOver ="  juego encima ";
		 selectLanguage = "seleccionar idioma ";
		
		 BestTime = "mejor tiempo ";
		 TimeTaken = "tiempo tomado ";
		
	
	 		WINNER="Ganador";
			LOOSER="-se pierde-";
			
			FIRST_PLACE = "1er lugar";
			SECOND_PLACE = "2 º Lugar"; 
			THIRD_PLACE = "3er Lugar";
			TRY_NEXT_TIME = "Inténtalo de nuevo se puede hacer";
			
			// Two \n characters put this button label on three lines.
			RETRY = "vuelva\na\nintentar";
			RESUME = "resumen";
			RESTART = "reinicie";
			NEXT_LEVEL = "siguiente nivel";
			MAIN_MENU = "pantalla principal";
			PAUSED = "hizo una pausa";
			SPEED = "Velocidad";
			KM_HR = "km/h";
			POSITION = "POS";
			LAP = "LAP";
			TOUCH_TO_START = "Toque para empezar";
	
	
	}
	
	/// <summary>
	/// Copies every string to its ConstantStrings twin in one pass. The assignments are
	/// independent, so their order does not matter, and the last language script to run this
	/// decides what the game shows.
	/// </summary>
	public virtual void setLangStrings()
	{
		ConstantStrings.SelectArea = SelectArea; 
		ConstantStrings.crashed = crashed ;
		ConstantStrings.ParkedSuccessfully = ParkedSuccessfully;  
		ConstantStrings.youLoose = youLoose;
		ConstantStrings.TimeUp = TimeUp;
		ConstantStrings.LevelCompleted= LevelCompleted;
		
		ConstantStrings.HelpText_1 =	HelpText_1; 
		ConstantStrings.HelpText_2 =HelpText_2;
		ConstantStrings.HelpText_3 =HelpText_3;
		ConstantStrings.HelpText_4 =HelpText_4;
		ConstantStrings.HelpText_5 =HelpText_5;
		ConstantStrings.HelpText_6 =HelpText_6;
		ConstantStrings.HelpText_7 =HelpText_7;
		
		ConstantStrings.Pause_String = Pause_String;
		ConstantStrings.Area =Area; 
		ConstantStrings.Level =Level;
		ConstantStrings.GameOver=GameOver;
		ConstantStrings.selectLanguage= selectLanguage;
		
		ConstantStrings.BestTime=BestTime;
		ConstantStrings.TimeTaken= TimeTaken;
		
		ConstantStrings.TiltControl = TiltControl;
		ConstantStrings.TouchControl = TouchControl;
		ConstantStrings.selectLevel = selectLevel;
			
		// From here to TOUCH_TO_START the sources are instance fields, so their values come from
		// this component's serialized data. The lines after them copy statics and give the same
		// result for every instance.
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
		ConstantStrings.SPEED =SPEED ;
		ConstantStrings.KM_HR = KM_HR ;
		ConstantStrings.POSITION = POSITION;
		ConstantStrings.LAP = LAP;
		ConstantStrings.TOUCH_TO_START = TOUCH_TO_START;
		ConstantStrings.LEVEL_LOCKED = LEVEL_LOCKED; 
		ConstantStrings.COMPLETE_PREVIOUS = COMPLETE_PREVIOUS;
		 
		 ConstantStrings.TIME_TAKEN = TIME_TAKEN;
		 ConstantStrings.BEST_TIME = BEST_TIME;
		 ConstantStrings.PREVIOUS_BEST_TIME = PREVIOUS_BEST_TIME;
		 ConstantStrings.PREVIOUS_BEST_TIME = PREVIOUS_BEST_TIME;
		 ConstantStrings.LAP_COUNT = LAP_COUNT;
		 ConstantStrings.WRONG_WAY =WRONG_WAY;
		 ConstantStrings.LOADING = LOADING ;
		 ConstantStrings.CRASH_COUNT  = CRASH_COUNT;
		 ConstantStrings.OVERTAKE_COUNT = OVERTAKE_COUNT;
		 ConstantStrings.ENEMIES_CRASHED = ENEMIES_CRASHED;
		 ConstantStrings.NUMBER_ONE_DURATION = NUMBER_ONE_DURATION;
		 ConstantStrings.SKID_DURATION = SKID_DURATION;
		 ConstantStrings.SEC = SEC;
		 ConstantStrings.TOTAL_STATISTICS = TOTAL_STATISTICS;
		 
		 ConstantStrings.STAGE_UNREVEALED = STAGE_UNREVEALED;
		 ConstantStrings.UNLOCK_PREVIOUS = UNLOCK_PREVIOUS;
	}
}
