/*
 * Holds the German texts for one language choice and writes them into ConstantStrings, the store
 * the screens display from. Private instance fields keep their initializer texts, and public
 * static fields are shared by the whole class. setLangStrings assigns each of these to the
 * ConstantStrings member with the same name. This overwrites whichever language was copied before,
 * and the result lasts until another pack's setLangStrings runs. The method reads instance fields,
 * so it needs a live instance of this component.
 */
using System;
using UnityEngine;

[Serializable]
public class ConstantStrings_German : MonoBehaviour
	{
		/// <summary>
		/// Unity does not serialize these private fields, so the values copied are always these
		/// initializers. Spaces at either end of a text are kept and copied as written.
		/// </summary>
		private string SelectArea =  "Selec t Bereich ";
		private string crashed = "Crashed ";
		private string ParkedSuccessfully = "Erfolgreich Geparkte ";
		private string youLoose = "Sie lose versuchen wieder ";
		private string TimeUp = "TimeUp ";
		private string LevelCompleted = "Ebene beendet ";
		private string Area = "Area " ;
		private string Level = "Ebene " ;
		/// <summary>
		/// This text has a leading space but, unlike TouchControl, no trailing one. ConstantStrings
		/// receives that difference unchanged.
		/// </summary>
		private string TiltControl = " Tilt Kontrolle";
		private string TouchControl = " berühren Kontrolle ";
		private string selectLevel = " Selec t Niveau ";
		private string HelpText_1	 = "Halten Sie das Fahrzeug zu verlangsamen";
		private string HelpText_2	 = "Neigung Ihre Gerät bis Zur steuern links und Richtig";
		private string HelpText_3	 = "ändern Gare zu Bewegung vorwärts oder umge";
		private string HelpText_4	 = "berühren Steuerung Hilfe";
		private string HelpText_5	 = "Halten für Rückansicht";
		private string HelpText_6	 = "Klicken Sie zum Wechseln";
		private string HelpText_7	 = "berühren Taste zu steuern links und Recht";
		private string Pause_String	 = "Spiel angehalten ";
		/// <summary>
		/// The three spaces inside this text are part of the value and are displayed as written.
		/// </summary>
		private string GameOver	 = "Spiel   über";
		private string selectLanguage	 = "wählen Sprache";
		private string BestTime	 = "beste Zeit " ;
		/// <summary>
		/// TimeTaken and BestTime are kept apart from the static TIME_TAKEN and BEST_TIME. Each
		/// goes to its own ConstantStrings member, so changing one leaves the other unchanged.
		/// </summary>
		private string TimeTaken	 = "Zeit Taken ";
 
		/// <summary>
		/// As statics, these values are shared by every instance, and Unity does not serialize
		/// them. A value assigned to one of them at runtime is the one the next setLangStrings call
		/// copies.
		/// </summary>
		[NonSerialized]
public static	string WINNER = "Gewinner";
		
		[NonSerialized]
public static	string LOOSER = "-Sie verlieren-";
		
		[NonSerialized]
public static	string FIRST_PLACE = "1. Platz";
		
		[NonSerialized]
public static	string SECOND_PLACE = "2. Platz";
		
		[NonSerialized]
public static	string THIRD_PLACE = "3. Platz";
		
		[NonSerialized]
public static	string TRY_NEXT_TIME = "Versuchen Sie es erneut Sie es tun können";
		
		[NonSerialized]
public static	string RETRY = "Wiederholen";
		
		[NonSerialized]
public static	string RESUME = "Fortsetzen";
		
		[NonSerialized]
public static	string RESTART = "Wiederbeginn";
		
		[NonSerialized]
public static	string NEXT_LEVEL = "Nächste Stufe";
		
		[NonSerialized]
public static	string MAIN_MENU = "Hauptbildschirm";
		
		[NonSerialized]
public static	string PAUSED = "Pause";
		
		[NonSerialized]
public static	string SPEED = "Schnelle";
		
		[NonSerialized]
public static	string KM_HR = "km/st";
		
		[NonSerialized]
public static	string POSITION = "Pos";
		
		[NonSerialized]
public static	string LAP = "Runde";
		
		[NonSerialized]
public static	string TOUCH_TO_START = "Tippen, um zu starten";
		
		[NonSerialized]
public static	string LEVEL_LOCKED = "Bühne gesperrt!";
		
		/// <summary>
		/// The \n breaks the text onto a second line when it is displayed.
		/// </summary>
		[NonSerialized]
public static	string COMPLETE_PREVIOUS = "vervollständigen vorherigen Stufen, \ndiese Phase zu entsperren.";
		
		[NonSerialized]
public static	string STAGE_UNREVEALED = "Bühne unrevealed!";
		
		/// <summary>
		/// The \n breaks this text onto a second line as well.
		/// </summary>
		[NonSerialized]
public static	string UNLOCK_PREVIOUS = "entsperren vorherigen Stufe, diese \nPhase zu offenbaren.";
		
		[NonSerialized]
public static	string TIME_TAKEN = "Zeit";
		
		[NonSerialized]
public static	string BEST_TIME = "bestzeit";
		
		[NonSerialized]
public static	string PREVIOUS_BEST_TIME = "Vorherige Beste Zeit";
		
		[NonSerialized]
public static	string LAP_COUNT = "Rundenzähler";
		
		[NonSerialized]
public static	string WRONG_WAY = "falsche Weg";
		
		[NonSerialized]
public static	string LOADING = "Laden";
		
		[NonSerialized]
public static	string CRASH_COUNT = "Crash-Zählung";
		
		[NonSerialized]
public static	string OVERTAKE_COUNT = "überholen Zahl";
		
		[NonSerialized]
public static	string ENEMIES_CRASHED = "Feinde abgestürzt";
		
		[NonSerialized]
public static	string NUMBER_ONE_DURATION = "Nummer eins Dauer";
		
		[NonSerialized]
public static	string SKID_DURATION = "Rutschdauer";
		
		[NonSerialized]
public static	string SEC = "Sekunde";
		
		[NonSerialized]
public static	string TOTAL_STATISTICS = "Gesamtstatistiken";
	
	
		/// <summary>
		/// Writes each text of this pack to its ConstantStrings counterpart with independent
		/// assignments, so the order of the lines has no effect. The French and Italian packs
		/// assign the same members, so a call here fully replaces the texts of a pack chosen
		/// earlier. A ConstantStrings member left out of this list would keep its earlier language.
		/// Because the method is virtual, an override must copy the texts itself or call the base
		/// method.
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



			
	// The static texts are written next, using whatever values the class holds when this call
	// runs.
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
