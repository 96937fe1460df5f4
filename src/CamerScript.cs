/*
 * Hands camera control from orbiting to the level rotation when it enters a trigger tagged
 * Collider. This happens only until it first leaves such a trigger, because leaving clears the
 * flag. Later entries just disable Rotate_Camer and leave RotateAroundAnObject as it is.
 */
using UnityEngine;

[System.Serializable]
public class CamerScript : MonoBehaviour {
	public RotateAroundAnObject RotateAroundScript;
	public Rotate_Camer Rotate_CamerScript;
	 public bool toEnabledRotateCamerFlag ;
	public CamerScript(){
		toEnabledRotateCamerFlag = true;
	}
	 new void OnTriggerEnter (Collider hit)
	{
		
		if (hit.gameObject.tag == "Collider") {
			if(toEnabledRotateCamerFlag){
				RotateAroundScript.enabled = false;
				Rotate_CamerScript.enabled = true;
			}else{
				Rotate_CamerScript.enabled = false;
			}
			
		}
		
	}
	 new void OnTriggerExit (Collider hit)
	{
		if (hit.gameObject.tag == "Collider") {
			toEnabledRotateCamerFlag = false;
			
		}
	}
}
