/*
 * Holds the Dutch text for the game's labels and copies it into the shared Constant_Strings fields
 * through setLangStrings. Unlike the other language classes in this document, most labels here are
 * instance fields filled by the constructor. prodName, the two tilt help texts, LOADING_TEXT,
 * LANGUAGE_TEXT and four more labels are static initializers instead. setLangStrings reads both
 * kinds, so it yields the constructor's Dutch only on an instance whose fields still hold those
 * values.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;

[Serializable]
public class Constant_Strings_Dutch : MonoBehaviour
{
	[NonSerialized]
	public static string prodName = "Woedend Race";

   /// <summary>
   /// Empty, and not a Unity message, so it runs only if some code calls it.
   /// </summary>
   public virtual void Main()
    {
    }

	/// <summary>
	/// Fills all 30 instance fields with Dutch text each time an instance is built. These are
	/// public, non-static fields of a MonoBehaviour, so Unity serializes them. Values stored with
	/// the component in a scene or prefab are applied after the constructor and take its place.
	/// </summary>
	public Constant_Strings_Dutch()
	{
		WINNER = "Winnaar";
		LOOSER = "-Je verliest-";
		FIRST_PLACE = "1e plaats";
		SECOND_PLACE = "2e plaats";
		THIRD_PLACE = "3e plaats";
		TRY_NEXT_TIME = "Probeer het opnieuw je het kunt doen";
		RETRY = "Opnieuw proberen";
		RESUME = "Hervatten";
		RESTART = "Opnieuw te starten";
		NEXT_LEVEL = "Volgende niveau";
		MAIN_MENU = "Hoofdscherm";
		PAUSED = "Gepauzeerd";
		SPEED = "Snelheid";
		KM_HR = "km/uur";
		POSITION = "POS";
		LAP = "Ronde";
		TOUCH_TO_START = "Tikken om te beginnen";
		// Only these four help texts among the instance fields contain a \n, which splits each
		// into two lines.
		HELP1_TEXT = "LV tik knop om je auto \n te sturen naar links";
		HELP2_TEXT = "RV tik knop om je auto \n rechts te sturen";
		HELP3_TEXT = "Druk onderste knop om \n reverse take of breken";
		HELP4_TEXT = "Druk op de knop om uw \n auto snelheidsboost";
		START_TEXT = "Beginnen";
		OPTIONS_TEXT = "Controles";
		HELP_TEXT = "Helpen";
		MOREAPPS_TEXT = "Meer Toepassingen";
		SELECTCAR_TEXT = "Selecteer uw auto:";
		SELECTLANG_TEXT = "Kies taal:";
		SELECTTRACK_TEXT = "Selecteert u een track";
		TOUCHTOSTART_TEXT = "Tik op het scherm om te starten";
		TRACK1_TEXT = "Spoor";
	}

	/// <summary>
	/// Static, so these four keep their initializer values for the whole class. setLangStrings does
	/// not copy them into Constant_Strings.
	/// </summary>
	[NonSerialized]
	public static string SOUND_ON_OFF = "klinken";

	[NonSerialized]
	public static string TILTCONTROLS_TEXT ="Kantelen";

	[NonSerialized]
	public static string TOUCHCONTROLS_TEXT ="Aan te raken";

	[NonSerialized]
	public static string NEXT_TEXT ="Volgende";

	/// <summary>
	/// Has no initializer, so it is null until the constructor or Unity's deserialization sets it.
	/// setLangStrings copies whatever it holds.
	/// </summary>
	public string WINNER;

	public string LOOSER;

	public string FIRST_PLACE;

	public string SECOND_PLACE;

	public string THIRD_PLACE;

	public string TRY_NEXT_TIME;

	public string RETRY;	

	public string RESUME;	

	public string RESTART;

	public string NEXT_LEVEL;

	public string MAIN_MENU;

	public string PAUSED;

	public string SPEED;

	public string KM_HR;
		
	public string POSITION;

	public string LAP;

	public string TOUCH_TO_START;

	public string HELP1_TEXT;

	public string HELP2_TEXT;

	public string HELP3_TEXT;
	
	public string HELP4_TEXT;
	
   

	/// <summary>
	/// The tilt help texts, LOADING_TEXT and LANGUAGE_TEXT are static, unlike the labels around
	/// them, yet setLangStrings copies them along with the instance fields.
	/// </summary>
	[NonSerialized]
	public static string HELP1_TILT_TEXT = "Kantel de telefoon naar links om \n uw auto te sturen naar links";

   [NonSerialized]
	public static string HELP2_TILT_TEXT = "Kantel de telefoon naar rechts om \n uw auto te sturen naar rechts opzij";

	//menustrings
	[NonSerialized]
	public static string LOADING_TEXT = "het laden.......";

	[NonSerialized]
	public static string LANGUAGE_TEXT = "taal";

	public string START_TEXT;

	public string OPTIONS_TEXT;

	public string HELP_TEXT;

	public string MOREAPPS_TEXT;

    public string SELECTCAR_TEXT;

    public string SELECTLANG_TEXT;

	public string SELECTTRACK_TEXT;

	public string TOUCHTOSTART_TEXT;

	public string TRACK1_TEXT;

	/// <summary>
	/// Copies 34 values into the Constant_Strings statics: 30 from this instance's fields and 4
	/// from static fields. The assignments do not depend on each other, so their order has no
	/// effect. Worked case: on a freshly constructed instance, Constant_Strings.WINNER becomes
	/// "Winnaar"; a serialized value in the field would be copied instead.
	/// </summary>
	public virtual void setLangStrings()
    {
        Constant_Strings.WINNER=WINNER;
        Constant_Strings.LOOSER=LOOSER;
        Constant_Strings.FIRST_PLACE=FIRST_PLACE;
        Constant_Strings.SECOND_PLACE=SECOND_PLACE;
        Constant_Strings.THIRD_PLACE=THIRD_PLACE;
        Constant_Strings.TRY_NEXT_TIME=TRY_NEXT_TIME;
        Constant_Strings.RETRY=RETRY;
        Constant_Strings.RESUME=RESUME;
        Constant_Strings.RESTART=RESTART;
        Constant_Strings.NEXT_LEVEL=NEXT_LEVEL;
        Constant_Strings.MAIN_MENU=MAIN_MENU;
        Constant_Strings.PAUSED=PAUSED;
        Constant_Strings.SPEED=SPEED;
        Constant_Strings.KM_HR=KM_HR;
        Constant_Strings.POSITION=POSITION;
        Constant_Strings.LAP=LAP;
        Constant_Strings.TOUCH_TO_START=TOUCH_TO_START;
        Constant_Strings.HELP1_TEXT=HELP1_TEXT;
        Constant_Strings.HELP2_TEXT=HELP2_TEXT;
        Constant_Strings.HELP3_TEXT=HELP3_TEXT;
        Constant_Strings.HELP4_TEXT=HELP4_TEXT;
        Constant_Strings.START_TEXT=START_TEXT;
        Constant_Strings.OPTIONS_TEXT=OPTIONS_TEXT;
        Constant_Strings.HELP_TEXT=HELP_TEXT;
        Constant_Strings.MOREAPPS_TEXT=MOREAPPS_TEXT;
        Constant_Strings.SELECTCAR_TEXT=SELECTCAR_TEXT;
        Constant_Strings.SELECTLANG_TEXT=SELECTLANG_TEXT;
        Constant_Strings.SELECTTRACK_TEXT=SELECTTRACK_TEXT;
        Constant_Strings.TOUCHTOSTART_TEXT=TOUCHTOSTART_TEXT;
        Constant_Strings.TRACK1_TEXT=TRACK1_TEXT;
        Constant_Strings.LANGUAGE_TEXT=LANGUAGE_TEXT;
        Constant_Strings.HELP1_TILT_TEXT=HELP1_TILT_TEXT;
        Constant_Strings.HELP2_TILT_TEXT=HELP2_TILT_TEXT;
        Constant_Strings.LOADING_TEXT=LOADING_TEXT;
    }
}
