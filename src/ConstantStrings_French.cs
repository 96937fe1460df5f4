/*
 * Holds the French texts for one language choice and copies them into ConstantStrings, the store
 * the on-screen text is read from. The texts come in two groups: private instance fields that take
 * their initializer values, and public static fields that every instance of the class shares.
 * setLangStrings copies both groups, member by member, onto the ConstantStrings members of the
 * same names. The French texts then stay in effect until another pack's setLangStrings overwrites
 * them. The private fields belong to an instance, so the copy has to run on a component attached
 * to a GameObject.
 */
using System;
using UnityEngine;

[Serializable]
public class ConstantStrings_French : MonoBehaviour
	{
		/// <summary>
		/// Unity does not save private fields that carry no serialization attribute, so the
		/// initializer text here is always the value copied. The trailing space is part of the
		/// value and goes with it into ConstantStrings.
		/// </summary>
		private string SelectArea =  "sélectionner région ";
		private string crashed = "Crashed ";
		private string ParkedSuccessfully = "Parked stationné ";
		private string youLoose = "vous en vrac essayer encore ";
		private string TimeUp = "TimeUp ";
		private string LevelCompleted = "niveau terminé ";
		private string Area = "région " ;
		private string Level = "niveau " ;
		/// <summary>
		/// The leading space and the trailing space are copied unchanged, so both appear wherever
		/// ConstantStrings.TiltControl is shown. The same holds for TouchControl and selectLevel.
		/// </summary>
		private string TiltControl = " Tilt contrôle ";
		private string TouchControl = " touchez contrôle ";
		private string selectLevel = " sélectionner niveau ";
		private string HelpText_1	 = "Maintenez pour ralentir le véhicule";
		private string HelpText_2	 = "inclinaison votre dispositif à diriger gauche et Droite";
		private string HelpText_3	 = "changement Courses à déménagement avant Or Reverse";
		private string HelpText_4	 = "touchez contrôle aider";
		private string HelpText_5	 = "Tenez Pour Vue arrière";
		private string HelpText_6	 = "cliquez à saut";
		private string HelpText_7	 = "Touch button to diriger gauche et droit";
		private string Pause_String	 = "jeu en pause";
		private string GameOver	 = "jeu surr";
		private string selectLanguage	 = " sélectionner la langue";
		/// <summary>
		/// BestTime and TimeTaken are separate from the static BEST_TIME and TIME_TAKEN further
		/// down. Each one is copied to its own ConstantStrings member, so editing one text leaves
		/// the other as it was.
		/// </summary>
		private string BestTime	 = "meilleur temps " ;
		private string TimeTaken	 = "temps pris ";
 
		/// <summary>
		/// Static fields belong to the class, not to the component, so every instance copies the
		/// same value. Any code that assigns one of these changes what the next setLangStrings call
		/// writes. Unity never serializes static fields, and NonSerialized only makes that
		/// explicit.
		/// </summary>
		[NonSerialized]
public static	string WINNER = "Lauréat";
		
		[NonSerialized]
public static	string LOOSER = "-Vous Perdez-";
		
		[NonSerialized]
public static	string FIRST_PLACE = "1ère Position";
		
		[NonSerialized]
public static	string SECOND_PLACE = "2ème Position";
		
		[NonSerialized]
public static	string THIRD_PLACE = "3ème Position";
		
		[NonSerialized]
public static	string TRY_NEXT_TIME = "Essayez de nouveau vous pouvez le faire";
		
		[NonSerialized]
public static	string RETRY = "Réessayer";
		
		[NonSerialized]
public static	string RESUME = "Continuent";
		
		[NonSerialized]
public static	string RESTART = "Redémarrer";
		
		[NonSerialized]
public static	string NEXT_LEVEL = "Prochain niveau";
		
		[NonSerialized]
public static	string MAIN_MENU = "écran principal";
		
		[NonSerialized]
public static	string PAUSED = "Pause";
		
		[NonSerialized]
public static	string SPEED = "Vitesse";
		
		[NonSerialized]
public static	string KM_HR = "km/h";
		
		[NonSerialized]
public static	string POSITION = "Pos";
		
		[NonSerialized]
public static	string LAP = "Genoux";
		
		[NonSerialized]
public static	string TOUCH_TO_START = "Touchez pour commencer";
		
		[NonSerialized]
public static	string LEVEL_LOCKED = "stade verrouillé!";
		
		/// <summary>
		/// The \n is a line break, so this text is displayed on two lines.
		/// </summary>
		[NonSerialized]
public static	string COMPLETE_PREVIOUS = "compléter les étapes précédentes \npour débloquer ce stade.";
		
		[NonSerialized]
public static	string STAGE_UNREVEALED = "stade non révélé!";
		
		/// <summary>
		/// In a C# string, \' is an ordinary apostrophe; the escape gives the same character as a
		/// bare one.
		/// </summary>
		[NonSerialized]
public static	string UNLOCK_PREVIOUS = "déverrouiller l\'étape précédente pour \nrévéler ce stade.";
		
		[NonSerialized]
public static	string TIME_TAKEN = "temps pris";
		
		[NonSerialized]
public static	string BEST_TIME = "meilleur temps";
		
		[NonSerialized]
public static	string PREVIOUS_BEST_TIME = "Meilleur temps précédent";
		
		[NonSerialized]
public static	string LAP_COUNT = "nombre de tours";
		
		[NonSerialized]
public static	string WRONG_WAY = "mauvaise direction";
		
		[NonSerialized]
public static	string LOADING = "chargement";
		
		[NonSerialized]
public static	string CRASH_COUNT = "compte de l\'accident";
		
		[NonSerialized]
public static	string OVERTAKE_COUNT = "dépasser comptage";
		
		[NonSerialized]
public static	string ENEMIES_CRASHED = "ennemis écrasés";
		
		[NonSerialized]
public static	string NUMBER_ONE_DURATION = "numéro un durée";
		
		[NonSerialized]
public static	string SKID_DURATION = "durée de dérapage";
		
		[NonSerialized]
public static	string SEC = "seconde";
		
		[NonSerialized]
public static	string TOTAL_STATISTICS = "statistiques totales";
	
	
		/// <summary>
		/// Assigns every text of this pack to its ConstantStrings counterpart by plain assignment.
		/// No step depends on another, so the order of the lines does not matter. The German and
		/// Italian packs write the same set of members, so calling this after another pack's call
		/// replaces that language completely. Any ConstantStrings member not assigned here keeps
		/// its earlier value. Because the method is virtual, an override must copy the texts itself
		/// or call the base method.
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



			// The static texts are copied in the same way, and the class-wide values they hold at
			// the moment of the call are what get written.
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
