/*
 * Sets up the race HUD for one scene from inspector settings. It sets one-on-one or knockout mode
 * on the shared Monitor, shows only the enabled info labels and stacks them without gaps, names
 * the level, and switches the jump button for the player car. Awake clears both mode flags so none
 * carry over from an earlier scene, and Start sets them again. After that, the knockout counter
 * label is rewritten every frame and the level number is shown for a few seconds.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;


[System.Serializable]
public class NewFeatures : MonoBehaviour {
	/// <summary>
	/// Picks both the mode flag set in Start (only oneOnOne and knockOutRace set one) and the title
	/// text; a value with no matching title branch leaves the title unchanged.
	/// </summary>
	public SelectLevelName selectLevelName ;
	public bool jumpButton;
	public bool display_knockOut;
	public bool display_Time;
	public bool display_Position;
	/// <summary>
	/// Holds the y value being applied; only indices 1 and 2 are ever written.
	/// </summary>
	float[] pos=new float[4];
	static public float arrangedPos ;
	 new void Awake () {
		delegateObj = this;
		Monitor.isOneOnOneRace = false;
		Monitor.isKnockOut = false;
	}
	static public NewFeatures  delegateObj;
		
	
	// Use this for initialization
	 new void  Start () {
		if(selectLevelName==SelectLevelName.oneOnOne){
			Monitor.isOneOnOneRace = true;
		}

		if(selectLevelName==SelectLevelName.knockOutRace){
			Monitor.isKnockOut = true;
		}
		// Resets the knockout tally each scene, so the label starts at 0 out of
		// Monitor.totalOpponent.
		Monitor.knouckOutOpponent = 0;
		 
	
	
		// Default layout puts knockout at slot 1, time at slot 2 and position at slot 3, changing
		// only the y of each world position; Monitor.arrangedPos therefore needs at least four
		// entries.
		pos[1] = Monitor.arrangedPos[1];
		Vector3 knockOutPos = Monitor.delegateObject.textDisKnockOut.rectTransform.position;
		knockOutPos.y = pos[1];
		Monitor.delegateObject.textDisKnockOut.rectTransform.position = knockOutPos;
		pos[1] = Monitor.arrangedPos[2];
		Vector3 timePos = Monitor.delegateObject.textDisTime.rectTransform.position;
		timePos.y = pos[1];
		Monitor.delegateObject.textDisTime.rectTransform.position = timePos;
		pos[1] = Monitor.arrangedPos[3];
		Vector3 positionPos = Monitor.delegateObject.textDisPosition.rectTransform.position;
		positionPos.y = pos[1];
		Monitor.delegateObject.textDisPosition.rectTransform.position = positionPos;
		
		// Hides all three labels first, so a label left active in the scene shows only if its flag
		// is set.
		Monitor.delegateObject.textDisTime.gameObject.SetActive(false);
		Monitor.delegateObject.textDisPosition.gameObject.SetActive(false);
		Monitor.delegateObject.textDisKnockOut.gameObject.SetActive(false);	
		
		if(display_knockOut)Monitor.delegateObject.textDisKnockOut.gameObject.SetActive(true);
		if(display_Time)Monitor.delegateObject.textDisTime.gameObject.SetActive(true);
		if(display_Position)Monitor.delegateObject.textDisPosition.gameObject.SetActive(true);		
		//----------------------------- To Arrange Text-------------------------
		
		if(display_knockOut && display_Time && display_Position){
			// With all three shown, the default slots already stack them, so nothing moves.
			print("Dont set any position");
		}
		else if(display_knockOut && display_Time)
		{
			// Knockout and time already sit at slots 1 and 2, so this rewrite leaves time where
			// the default put it.
			pos[2] = Monitor.arrangedPos[2];
			Vector3 timeArranged = Monitor.delegateObject.textDisTime.rectTransform.position;
			timeArranged.y = pos[2];
			Monitor.delegateObject.textDisTime.rectTransform.position = timeArranged;
		}
		else if(display_knockOut && display_Position)
		{
			// Position moves up from slot 3 to slot 2 to fill the gap left by the hidden time
			// label.
			pos[2] = Monitor.arrangedPos[2];
			Vector3 positionArranged = Monitor.delegateObject.textDisPosition.rectTransform.position;
			positionArranged.y = pos[2];
			Monitor.delegateObject.textDisPosition.rectTransform.position = positionArranged;
			
		}
		else if(display_Time && display_Position)
		{
			// Without knockout, time takes slot 1 and position slot 2, so time sits on top with
			// position just below it.
			pos[1] = Monitor.arrangedPos[1];
			Vector3 timeArranged = Monitor.delegateObject.textDisTime.rectTransform.position;
			timeArranged.y = pos[1];
			Monitor.delegateObject.textDisTime.rectTransform.position = timeArranged;
			
			pos[2] = Monitor.arrangedPos[2];
			Vector3 positionArranged = Monitor.delegateObject.textDisPosition.rectTransform.position;
			positionArranged.y = pos[2];
			Monitor.delegateObject.textDisPosition.rectTransform.position = positionArranged;
		}
		else if(display_Time)
		{
			pos[1] = Monitor.arrangedPos[1];
			Vector3 timeArranged = Monitor.delegateObject.textDisTime.rectTransform.position;
			timeArranged.y = pos[1];
			Monitor.delegateObject.textDisTime.rectTransform.position = timeArranged;
		}
		else if(display_Position)
		{
			// Position alone moves to the top slot; knockout alone matches no branch and stays at
			// its default slot 1.
			pos[1] = Monitor.arrangedPos[1];
			Vector3 positionArranged = Monitor.delegateObject.textDisPosition.rectTransform.position;
			positionArranged.y = pos[1];
			Monitor.delegateObject.textDisPosition.rectTransform.position = positionArranged;
		}
		//---------------------------------Nemaing The Level  Name Here ----------------------------
		if(selectLevelName == SelectLevelName.oneOnOne)
		{Monitor.delegateObject.textLevelName.text = "One On One";print("SElected LEvel");}
		else if(selectLevelName == SelectLevelName.fivePlayerRace)Monitor.delegateObject.textLevelName.text = "5 Player Race";
		else if(selectLevelName == SelectLevelName.knockOutRace)Monitor.delegateObject.textLevelName.text = "KnockOut Race";
		else if(selectLevelName == SelectLevelName.NitroBoost)Monitor.delegateObject.textLevelName.text = "Nitro Space Boost";
		else if(selectLevelName == SelectLevelName.TimeTrial)Monitor.delegateObject.textLevelName.text = "Time Trial";
		else if(selectLevelName == SelectLevelName.ObstacleJumpRace)Monitor.delegateObject.textLevelName.text = "Obstacle Jump Race";

		// Runs alongside the rest of Start; the level number hides itself four seconds later.
		StartCoroutine(LevelNameDisplay());
		// Only the object named PlayerCar controls the jump button; on any other object the button
		// keeps its current state.
		if(gameObject.name == "PlayerCar" && jumpButton)
		{			
			Monitor.delegateObject.jumpButton.gameObject.SetActive(true);
		}
		else if(gameObject.name == "PlayerCar" && !jumpButton)
		{			
			Monitor.delegateObject.jumpButton.gameObject.SetActive(false);
		}
		
		
	}
	 new void  LateUpdate(){
		// Rewritten every frame even while hidden; for example, 2 knocked out of 4 reads "knock
		// Out : 2/4".
		Monitor.delegateObject.textDisKnockOut.text = "knock Out : " +Monitor.knouckOutOpponent + "/"+ Monitor.totalOpponent ;  
		
	}
	public IEnumerator  LevelNameDisplay (){
		Monitor.delegateObject.textLevelNum.enabled = true;
		
		Monitor.delegateObject.textLevelNum.text = "Level " + Constant_Init.LevelSelection;
		// If this object is deactivated or destroyed before the wait ends, the coroutine stops and
		// the text stays visible.
		yield return new WaitForSeconds(4);
		Monitor.delegateObject.textLevelNum.enabled = false;
	}
}
