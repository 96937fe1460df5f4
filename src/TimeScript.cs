/*
 * Runs a countdown shown as min : sec : monosec in this object's Text, plus a separate count-up
 * timer. Both advance once per physics step while Constant_Init.gameState is 0. The countdown is
 * mirrored into Constant_Strings, and when it runs out gameState becomes 2. Setting increaseTime
 * adds five seconds, and setting showAddedTime plays the floating bonus label.
 */
using UnityEngine;



using UnityEngine.UI;

public class TimeScript : MonoBehaviour {
	
	public bool level_wise_minute_Flag = true;
	
	public int reintiliazetheValueofSec;
	
	public int monosec;
	public int sec;
	public int min;
	public bool BlinkingFlag;
	public int addSeconds;
	private int addscoreIncrement = 1;
	public int timeLabelFalg ;
	
	public int addedTime = 59;
	
	
	public int monosec1;
	public int sec1;
	public int min1;
	
	
	public AKLabel label11;
	public Transform timePopUpLabel;
 	[System.NonSerialized]
	public static bool showAddedTime;
	public float fontSize = 12;
	
	public int timeBonus ;
	
	public bool timeOn = true;
	
	public bool showTimeUp;
	
	private Text textComponent;
	
	[System.NonSerialized]
	public static bool increaseTime;
	void Start () {
		showAddedTime = false;
		textComponent = transform.GetComponent (typeof(Text)) as Text;
 		Constant_Strings.MINS = min;
 		Constant_Strings.SECS = sec;
 		Constant_Strings.MONOSECS = monosec;
 		// This is integer arithmetic: a screen 1080 pixels high gives 26*1080/640 = 43, with
 		// 43.875 truncated.
 		fontSize = (26 * Screen.height) / 640;
		label11 = new AKLabel( timePopUpLabel , new Vector2(-500 , -500) , "S+100", fontSize);
	}
	
	void FixedUpdate ()
	{
 
 		if(Constant_Init.gameState == Constant_Init.states.running)
 		{
			timeScore();
			timePlayed();
		   	BlinkingFlag = false;
		}
		
		if(increaseTime == true)
		{
			increaseTime = false;
			sec += 5;
		}
		
		
	}
	
	void Update()
	{
			if(showAddedTime)
			{
				
				if(label11.iTag == 0)
				{
					label11.iTag = 1;
					label11.setActive(true);
					label11.setString(ConstantStrings.TimeBonus);
					label11.setPosition(new Vector2(Screen.width / 2 , Screen.height/2.5f));
				}
				
				if(label11.iTag == 1)
				{
					
					label11.setPosition(Vector2.Lerp(label11.position , new Vector2(label11.position.x , label11.position.y + 40 ) , Time.deltaTime *4));
					label11.setOpacity(( int) (label11.opacity - 2.5f ));
					label11.setSize(label11.size + 0.8f*Screen.height / 640);
					
					if(label11.opacity <= 0)
					{
						label11.setPosition(new Vector2(-500 , -500));
						label11.setOpacity(250); 
						label11.iTag =0;
						label11.setActive(false);
						label11.setSize(fontSize);
						showAddedTime = false;
					}
					
				}
				
			}
	}
	
	
	
	public virtual void timeScore()
	 {
		monosec--;
	     
	   
	     textComponent.text = "Time : " + min  + " : " + sec + " : " +  monosec ;
	     Constant_Strings.MINS = min;
 		 Constant_Strings.SECS = sec;
 		 Constant_Strings.MONOSECS = monosec;

		
		if(monosec <= 0)
		{
			sec--;
			
			// A bonus can push sec past addedTime, and the excess rolls into a minute. For
			// example, sec 57 plus 5 gives 62; next second sec becomes 61, so min rises by one,
			// sec becomes 2 and the flag is re-armed.
			if(sec >= addedTime)
			{
				min++;
				sec -= addedTime;
				level_wise_minute_Flag = true;
				
			}
			
			if(sec < 0)
			{
				// The flag allows one minute to be borrowed. With min 1 and sec at -1, min drops
				// to 0, sec restarts at reintiliazetheValueofSec and the flag clears, so the next
				// time sec goes negative, time is up. If min goes below 0, all three values are
				// clamped to 0 instead, and time is up.
				if(level_wise_minute_Flag)
				{
					
					min--;
					
					if(min < 0 )
					{
						sec = 0;
						monosec = 0;
						min = 0;
						if(sec == 0)
						{
							if(Constant_Init.gameState == Constant_Init.states.running)
								Constant_Init.gameState = 2;
						}
						
				   }else
				   {
				   	sec = reintiliazetheValueofSec;
				   	monosec = 100;
				   	level_wise_minute_Flag = false;
				   }
				}
				else
				{
					sec = 0;
					monosec = 0;
					if(Constant_Init.gameState == Constant_Init.states.running)
						Constant_Init.gameState = 2;
					
					print("TimeUp");
					
				}
			}
			else
			monosec = 100;
		}
		
	}
	
	
	
	public virtual void timePlayed()
	{
		
		monosec1++;
		
		if(monosec1>=99)
		{
			sec1++;
			if(sec1>59)
			{
				min1++;
				sec1 = 0;
				monosec1 = 0;
				
			}else
			monosec1 = 0;
		}
	}
}
