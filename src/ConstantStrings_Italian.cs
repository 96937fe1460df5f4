/*
 * Holds the Italian texts for one language choice and copies them into ConstantStrings, from which
 * the screens take their text. The texts sit in three groups: private instance fields, public
 * instance fields that Unity serializes, and public static fields shared by the class.
 * setLangStrings copies all three groups onto the same-named ConstantStrings members. This
 * replaces whatever language was set before, until another pack's setLangStrings runs. The copy
 * reads instance fields, so it runs on a component instance.
 */
using System;
using UnityEngine;

[Serializable]
public class ConstantStrings_Italian : MonoBehaviour
	{
		/// <summary>
		/// Unity does not serialize these private fields, so the values copied are always these
		/// initializers. Several of them end in two spaces, and those spaces are copied as they
		/// are.
		/// </summary>
		private string SelectArea =  "selezionare zona  ";
		private string crashed = "Crashed ";
		private string ParkedSuccessfully = "parcheggiato con successo  ";
		private string youLoose = "voi sciolto provare di nuovo  ";
		private string TimeUp = "TimeUp ";
		private string LevelCompleted = "livello completato  ";
		private string Area = "zona  " ;
		private string Level = "livello  " ;
		private string TiltControl = " Tilt controllo  ";
		private string TouchControl = " toccare  controllo  ";
		private string selectLevel = " selezionare livello  ";
		private string HelpText_1	 = "Tenere per rallentare il veicolo";
		private string HelpText_2	 = "inclinazione la tua dispositivo a sterzare sinistra e Destra";
		private string HelpText_3	 = "Cambia Gare a spostare avanti o Reverse ";
		private string HelpText_4	 = "toccare controlli Aiuto ";
		private string HelpText_5	 = "Mantenete la posizione per Vista posteriore";
		private string HelpText_6	 = "Clicca per saltare";
		private string HelpText_7	 = "toccare pulsante a orientare sinistra e diritto ";
		private string Pause_String	 = "gioco pausa ";
		private string GameOver	 = "gioco oltre ";
		private string selectLanguage	 = "selezionare lingua ";
		private string BestTime	 = "migliore tempo  " ;
		private string TimeTaken	 = "tempo preso ";
		
		/// <summary>
		/// Unity serializes public instance fields on a MonoBehaviour, so a value saved on this
		/// component in a scene or prefab replaces the initializer shown. That saved value is what
		/// setLangStrings copies. Unlike the French and German packs, these texts belong to each
		/// instance and are not shared by the class.
		/// </summary>
		public string WINNER = "Vincitore";
		
		public string LOOSER = "-Si Perde-";

		public string FIRST_PLACE = "1 ° Posto";

		public string SECOND_PLACE = "2 ° Posto";

		public string THIRD_PLACE = "3 ° Posto";

		/// <summary>
		/// The \n makes this text display on two lines.
		/// </summary>
		public string TRY_NEXT_TIME = "Riprova Si\n può fare";

		public string RETRY = "Riprova";

		public string RESUME = "Riprendere";

		public string RESTART = "Ripartire";

		public string NEXT_LEVEL = "livello successivo";

		/// <summary>
		/// The \n splits this label into two displayed lines.
		/// </summary>
		public string MAIN_MENU = "Schermata \nPrincipale";

		public string PAUSED = "In pausa";

		public string SPEED = "Velocità";

		public string KM_HR = "km/ora";

		public string POSITION = "POS";
		
		public string LAP = "Giro";
		
		public string TOUCH_TO_START = "Toccare per avviare";

		/// <summary>
		/// From here on the texts are static again, so every instance copies the same values, and
		/// Unity does not serialize them.
		/// </summary>
		[NonSerialized]
		public static string LEVEL_LOCKED = "stage bloccato!";
		
		[NonSerialized]
		public static string COMPLETE_PREVIOUS = "completare le fasi precedenti per \nsbloccare questa fase.";

		[NonSerialized]
		public static string STAGE_UNREVEALED = "fase unrevealed!";
		
		[NonSerialized]
		public static string UNLOCK_PREVIOUS = "sbloccare fase precedente a rivelare \nquesta fase.";

		[NonSerialized]
		public static string TIME_TAKEN = "tempo impiegato";
		
		[NonSerialized]
		public static string BEST_TIME = "miglior tempo";
		
		[NonSerialized]
		public static string PREVIOUS_BEST_TIME = "Precedente miglior tempo";
		
		[NonSerialized]
		public static string LAP_COUNT = "count lap";
		
		[NonSerialized]
		public static string WRONG_WAY = "direzione sbagliata";

		[NonSerialized]
		public static string LOADING = "caricamento";
		
		[NonSerialized]
		public static string CRASH_COUNT = "conteggio incidente";
		
		[NonSerialized]
		public static string OVERTAKE_COUNT = "sorpassare conteggio";
		
		[NonSerialized]
		public static string ENEMIES_CRASHED = "i nemici si è schiantato";
		
		[NonSerialized]
		public static string NUMBER_ONE_DURATION = "il numero uno della durata";
		
		[NonSerialized]
		public static string SKID_DURATION = "durata skidn";
		
		[NonSerialized]
		public static string SEC = "secondo";
		
		[NonSerialized]
		public static string TOTAL_STATISTICS = "statistiche";
	
	
		/// <summary>
		/// Assigns every text of this pack to its ConstantStrings counterpart. The assignments are
		/// independent, so their order does not matter. The French and German packs write the same
		/// members, so a call here replaces the texts of an earlier pack, and any member not listed
		/// keeps its earlier value. Because the method is virtual, an override must copy the texts
		/// itself or call the base method.
		/// </summary>
		public virtual void setLangStrings()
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

			// WINNER through TOUCH_TO_START are read from this instance's serialized fields, and
			// the lines after them read from the statics.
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
			ConstantStrings.UNLOCK_PREVIOUS = UNLOCK_PREVIOUS;
		}
		
	}
