/// <summary>
/// Holds every UI text as a writable static string that defaults to English. setLanguageStrings
/// builds the language class for an index from 0 to 7 and calls its setLangStrings.
/// setSystemLanguage reads a language code saved in PlayerPrefs and stores the matching index in
/// Constant_Init.SelectLanguage, using the same numbering that setLanguageStrings accepts.
/// </summary>
[System.Serializable]
public class ConstantStrings : UnityEngine.MonoBehaviour
	{

		/// <summary>
		/// These fields are static and writable, so when a language class replaces one, every later
		/// read anywhere sees the new text.
		/// </summary>
		[System.NonSerialized]
		public static System.String SelectArea = "Select Area ";
		[System.NonSerialized]
		public static System.String crashed = "Crashed ";
		[System.NonSerialized]
		public static System.String ParkedSuccessfully = "Parked Successfully ";
		[System.NonSerialized]
		public static System.String youLoose = "You Loose try again ";
		[System.NonSerialized]
		public static System.String TimeUp = "TimeUp ";
		[System.NonSerialized]
		public static System.String LevelCompleted = "Level Completed ";
		[System.NonSerialized]
		public static System.String Area = "Area ";
		[System.NonSerialized]
		public static System.String Level = "Level ";
		[System.NonSerialized]
		public static System.String TiltControl = " Tilt Control ";
		[System.NonSerialized]
		public static System.String TouchControl = " Touch Control ";
		[System.NonSerialized]
		public static System.String selectLevel = " Select Level ";
		[System.NonSerialized]
		public static System.String HelpText_1 = "Hold To Slow the Vehicle";
		[System.NonSerialized]
		public static System.String HelpText_2 = "Tilt Your Device To Steer Left And Right";
		[System.NonSerialized]
		public static System.String HelpText_3 = "Change Gare to Move Forward Or Reverse";
		[System.NonSerialized]
		public static System.String HelpText_4 = "Touch Controls Help";
		[System.NonSerialized]
		public static System.String HelpText_5 = "Hold For Rear View";
		[System.NonSerialized]
		public static System.String HelpText_6 = "Tap To Jump";
		[System.NonSerialized]
		public static System.String HelpText_7 = "Touch button to steer left and right";
		[System.NonSerialized]
		public static System.String Pause_String = "G a m e  P a u s e d";
		[System.NonSerialized]
		public static System.String GameOver = "G a m e    O v e r";
		[System.NonSerialized]
		public static System.String selectLanguage = "Select  Language";
		[System.NonSerialized]
		public static System.String BestTime = "Best Time ";
		[System.NonSerialized]
		public static System.String TimeTaken = "Time Taken ";
		[System.NonSerialized]
		public static System.String Loading_Text = "Loading...";
		[System.NonSerialized]
		public static System.String WINNER = "Winner";
		[System.NonSerialized]
		public static System.String LOOSER = "-YOU LOSE-";
		[System.NonSerialized]
		public static System.String FIRST_PLACE = "1st Place";
		[System.NonSerialized]
		public static System.String SECOND_PLACE = "2nd Place";
		[System.NonSerialized]
		public static System.String THIRD_PLACE = "3rd Place";
		[System.NonSerialized]
		public static System.String TRY_NEXT_TIME = "Try Again You can do it !";
		[System.NonSerialized]
		public static System.String RETRY = "Retry";
		[System.NonSerialized]
		public static System.String RESUME = "Continue";
		[System.NonSerialized]
		public static System.String RESTART = "Restart";
		[System.NonSerialized]
		public static System.String NEXT_LEVEL = "Next Level";
		[System.NonSerialized]
		public static System.String MAIN_MENU = "Main Screen";
		[System.NonSerialized]
		public static System.String PAUSED = "Paused";
		[System.NonSerialized]
		public static System.String SPEED = "Speed";
		[System.NonSerialized]
		public static System.String KM_HR = "km/hr";
		[System.NonSerialized]
		public static System.String POSITION = "Pos";
		[System.NonSerialized]
		public static System.String LAP = "Lap";
		[System.NonSerialized]
		public static System.String TOUCH_TO_START = "Touch To Start";
		/// <summary>
		/// From here on several defaults carry a "df: " prefix as part of the text itself, so a
		/// language class that does not replace them leaves the prefix in the string.
		/// </summary>
		[System.NonSerialized]
		public static System.String LEVEL_LOCKED = "df: Level Locked!";
		[System.NonSerialized]
		public static System.String COMPLETE_PREVIOUS = "df: Complete previous levels to unlock this level.";
		[System.NonSerialized]
		public static System.String STAGE_UNREVEALED = "df: Stage Unrevealed!";
		[System.NonSerialized]
		public static System.String UNLOCK_PREVIOUS = "df: Complete previous levels to unlock this level.";
		[System.NonSerialized]
		public static System.String TIME_TAKEN = "df: Time Taken";
		[System.NonSerialized]
		public static System.String BEST_TIME = "df: Best Time";
		[System.NonSerialized]
		public static System.String PREVIOUS_BEST_TIME = "df: Previous Best Time";
		[System.NonSerialized]
		public static System.String LAP_COUNT = "df: Lap Count";
		[System.NonSerialized]
		public static System.String WRONG_WAY = "df: Wrong Way";
		[System.NonSerialized]
		public static System.String LOADING = "df: Loading";
		[System.NonSerialized]
		public static System.String CRASH_COUNT = "df: Crash Count";
		[System.NonSerialized]
		public static System.String OVERTAKE_COUNT = "df: Overtake Count";
		[System.NonSerialized]
		public static System.String ENEMIES_CRASHED = "df: Enemies Crashed";
		[System.NonSerialized]
		public static System.String NUMBER_ONE_DURATION = "df: Number One Duration";
		[System.NonSerialized]
		public static System.String SKID_DURATION = "df: Skid Duration";
		[System.NonSerialized]
		public static System.String SEC = "df: Sec";
		[System.NonSerialized]
		public static System.String TOTAL_STATISTICS = "df: Total Statistics";
		/// <summary>
		/// Fixed text for a five-second bonus.
		/// </summary>
		[System.NonSerialized]
		public static System.String TimeBonus = "+5Sec";

		/// <summary>
		/// Index 0 is English, 1 French, 2 German, 3 Dansk, 4 Dutch, 5 Italian, 6 Spanish and 7
		/// Portuguese. Any other value, negative or 8 and up, leaves the current strings as they
		/// are. Each call creates a new language object just to run its setLangStrings.
		/// </summary>
		public static void setLanguageStrings (int lang)
		{
			if (lang == 0) {
				ConstantStrings_English cse = new ConstantStrings_English ();
				cse.setLangStrings ();
			} else {
				if (lang == 1) {
					ConstantStrings_French csf = new ConstantStrings_French ();
					csf.setLangStrings ();
				} else {
					if (lang == 2) {
						ConstantStrings_German csg = new ConstantStrings_German ();
						csg.setLangStrings ();
					} else {
						if (lang == 3) {
							ConstantStrings_Dansk csd = new ConstantStrings_Dansk ();
							csd.setLangStrings ();
						} else {
							if (lang == 4) {
								ConstantStrings_Dutch csdu = new ConstantStrings_Dutch ();
								csdu.setLangStrings ();
							} else {
								if (lang == 5) {
									ConstantStrings_Italian csi = new ConstantStrings_Italian ();
									csi.setLangStrings ();
								} else {
									if (lang == 6) {
										ConstantStrings_Spanish css = new ConstantStrings_Spanish ();
										css.setLangStrings ();
									} else {
										if (lang == 7) {
											ConstantStrings_Portuguese csp = new ConstantStrings_Portuguese ();
											csp.setLangStrings ();
										}
									}
								}
							}
						}
					}
				}
			}
		}
	
		public static void setSystemLanguage ()
		{
			// If the "language" key is missing, "default" is returned; it matches no branch, so
			// SelectLanguage keeps its current value.
			System.String lang = UnityEngine.PlayerPrefs.GetString ("language", "default");
			// "en" leaves SelectLanguage untouched rather than setting it to 0, so English follows
			// only if the field still holds 0, its default.
			if (lang == "en") {
			} else {
				// Matches are exact and case-sensitive: "fr-ca" selects 1, but "FR" or "fr_CA"
				// match nothing and fall through with no change.
				if (lang == "fr" || lang == "fr-fr" || lang == "fr-ca" || lang == "fr-ch" || lang == "fr-lu" || lang == "fr-be") {
					Constant_Init.SelectLanguage = 1;
				} else {
					if (lang == "de" || lang == "de-de" || lang == "de-at" || lang == "de-li" || lang == "de-lu" || lang == "de-ch") {
						Constant_Init.SelectLanguage = 2;
					} else {
						// Danish matches only the bare code "da".
						if (lang == "da") {
							Constant_Init.SelectLanguage = 3;
						} else {
							if (lang == "nl" || lang == "nl-nl" || lang == "nl-be") {
								Constant_Init.SelectLanguage = 4;
							} else {
								if (lang == "it" || lang == "it-it" || lang == "it-ch") {
									Constant_Init.SelectLanguage = 5;
								} else {
									// Spanish matches only "es" and "es-es"; any other Spanish
									// variant falls through with no change.
									if (lang == "es" || lang == "es-es") {
										Constant_Init.SelectLanguage = 6;
									} else {
										if (lang == "pt" || lang == "pt-pt" || lang == "pt-br") {
											Constant_Init.SelectLanguage = 7;
										}
									}
								}
							}
						}
					}
				}
			}
		}
	
		public virtual void Main ()
		{
		
		}
	}
