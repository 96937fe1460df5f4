/*
 * Holds one language's interface text and publishes it. setLangStrings copies every string, static
 * or instance, into the matching static fields of ConstantStrings, which is where other scripts,
 * such as TimeScript, read their text. Every language script writes the same targets, so whichever
 * setLangStrings ran last decides the text on screen. Any ConstantStrings field that it does not
 * assign keeps the earlier value. The call needs an existing component instance, because half of
 * the strings are instance fields.
 */
using UnityEngine;

public class ConstantStrings_Portuguese : MonoBehaviour {
	
	/// <summary>
	/// The public statics belong to the type, not to an instance, so every copy of this component
	/// shares them. Unity never serializes static fields, so their values come only from these
	/// initializers and the Inspector cannot change them.
	/// </summary>
	[System.NonSerialized]
	public static string WINNER="Vencedor";
	[System.NonSerialized]
	public static string LOOSER="Você perde"; 
	
	[System.NonSerialized]
	public static string FIRST_PLACE = "Posição 1";
	[System.NonSerialized]
	public static string SECOND_PLACE = "Posição 2";
	[System.NonSerialized]
	public static string THIRD_PLACE = "Posição 3";
	[System.NonSerialized]
	public static string TRY_NEXT_TIME = "Tente novamente você pode fazer isso";
	
	/// <summary>
	/// The \n is part of the string and is copied unchanged, so this label shows on two lines;
	/// NEXT_LEVEL and COMPLETE_PREVIOUS do the same.
	/// </summary>
	[System.NonSerialized]
	public static string RETRY = "Tentar \nnovamente";
	[System.NonSerialized]
	public static string RESUME = "Continuar";
	[System.NonSerialized]
	public static string RESTART = "Reiniciar";
	[System.NonSerialized]
	public static string NEXT_LEVEL = "Próximo \nNível";
	[System.NonSerialized]
	public static string MAIN_MENU = "Tela principal";
	[System.NonSerialized]
	public static string PAUSED = "Pausado";
	[System.NonSerialized]
	public static string SPEED = "Velocidade";
	[System.NonSerialized]
	public static string KM_HR = "qm/h";
	[System.NonSerialized]
	public static string POSITION = "Pos";
	[System.NonSerialized]
	public static string LAP = "Colo";
	[System.NonSerialized]
	public static string TOUCH_TO_START = "Toque na tela para começar";
	[System.NonSerialized]
	public static string LEVEL_LOCKED = "fase bloqueado!";
	[System.NonSerialized]
	public static string COMPLETE_PREVIOUS = "completar fases anteriores para \ndesbloquear esta fase.";
	
	[System.NonSerialized]
	public static string STAGE_UNREVEALED = "fase unrevealed!";
	[System.NonSerialized]
	public static string UNLOCK_PREVIOUS = "desbloquear etapa anterior para \nrevelar neste estágio.";
	
	
	[System.NonSerialized]
	public static string TIME_TAKEN= "tempo necessário";
	
	[System.NonSerialized]
	public static string BEST_TIME= "melhor tempo";
	
	[System.NonSerialized]
	public static string PREVIOUS_BEST_TIME= "Anterior melhor tempo";
	
	[System.NonSerialized]
	public static string LAP_COUNT= "número de voltas";
	[System.NonSerialized]
	public static string WRONG_WAY= "maneira errada";
	[System.NonSerialized]
	public static string LOADING= "carregamento";
	[System.NonSerialized]
	public static string CRASH_COUNT= "contagem de acidente";
	[System.NonSerialized]
	public static string OVERTAKE_COUNT  = "ultrapassar contagem";
	[System.NonSerialized]
	public static string ENEMIES_CRASHED= "inimigos caiu";
	[System.NonSerialized]
	public static string NUMBER_ONE_DURATION= "número um duração";
	[System.NonSerialized]
	public static string SKID_DURATION= "duração skid";
	[System.NonSerialized]
	public static string SEC= "sec";
	[System.NonSerialized]
	public static string TOTAL_STATISTICS= "estatísticas totais";

	
	
	 
	
	/// <summary>
	/// These private instance strings can only be reached through setLangStrings. Each one gets the
	/// same text twice, here and in the constructor. The constructor runs after these initializers,
	/// so its copy is the one that reaches ConstantStrings, and an edit must go there to have any
	/// effect.
	/// </summary>
	private string SelectArea  = "selecionar área  ";
	private string crashed  = "Crashed "; 
	private string ParkedSuccessfully ="estacionado com sucesso  ";
	private string youLoose ="você solto tentar novamente  ";
	private string TimeUp ="TimeUp ";
	private string LevelCompleted ="nível concluído  ";
	private string Area  = "área  ";
	private string Level  = "nível  ";
	private string TiltControl = " inclinar controle ";
	private string TouchControl = " toque controle ";
	private string selectLevel  = " selecionar  nível  ";
	
	
	/// <summary>
	/// HelpText_1 to HelpText_7 are copied to the ConstantStrings fields with the same number, so
	/// the number decides which help line each text fills.
	/// </summary>
	private string HelpText_1 ="Segure para desacelerar o veículo"; 
	private string HelpText_2 ="toldo seu dispositivo para dirigir esquerda e Direita";
	private string HelpText_3 ="mudança Gare para mudança para a frente ou reverso ";
	private string HelpText_4 ="toque Controles ajudar ";
	private string HelpText_5 ="Segure Para Vista Traseira";
	private string HelpText_6 ="Clique para saltar";
	private string HelpText_7 ="toque botão para dirigir esquerda e direito ";
	
	private string Pause_String  = "jogo pausada ";
	private string GameOver ="  jogo sobre ";
	private string selectLanguage = "selecionar língua ";
	
	private string BestTime = "o melhor tempo ";
	private string TimeTaken = "tempo tomado ";
	
	
	/// <summary>
	/// Unity creates the component and runs this constructor after the field initializers, which
	/// overwrites the private strings with identical text; it touches only plain strings and no
	/// Unity API.
	/// </summary>
	public ConstantStrings_Portuguese()
	{
		SelectArea = "selecionar área  ";
		crashed = "Crashed "; 
		ParkedSuccessfully ="estacionado com sucesso  ";
		youLoose ="você solto tentar novamente  ";
		TimeUp ="TimeUp ";
		LevelCompleted ="nível concluído  ";
		Area  = "área  ";
		Level  = "nível  ";
		TiltControl = " inclinar controle ";
		TouchControl = " toque controle ";
		selectLevel  = " selecionar  nível  ";
		
		HelpText_1 ="Segure para desacelerar o veículo"; 
		HelpText_2 ="toldo seu dispositivo para dirigir esquerda e Direita";
		HelpText_3 ="mudança Gare para mudança para a frente ou reverso ";
		HelpText_4 ="toque Controles ajudar ";
		HelpText_5 ="Segure Para Vista Traseira";
		HelpText_6 ="Clique para saltar";
		HelpText_7 ="toque botão para dirigir esquerda e direito ";
		
		Pause_String  = "jogo pausada ";
		GameOver ="  jogo sobre ";
		selectLanguage = "selecionar língua ";
		
		BestTime = "o melhor tempo ";
		TimeTaken = "tempo tomado ";
	}
	
	
	
	/// <summary>
	/// Each assignment is independent, so the order of these lines does not matter. A string left
	/// off this list keeps whatever value ConstantStrings already held, possibly from another
	/// language.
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
			
		// WINNER through TOUCH_TO_START, and the block after them, are this class's statics, so
		// the same text is copied no matter which instance makes the call.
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
		 
		 // STAGE_UNREVEALED and UNLOCK_PREVIOUS form a title-and-hint pair, like LEVEL_LOCKED and
		 // COMPLETE_PREVIOUS.
		 ConstantStrings.STAGE_UNREVEALED = STAGE_UNREVEALED;
		 ConstantStrings.UNLOCK_PREVIOUS = UNLOCK_PREVIOUS;
		
	}
}
