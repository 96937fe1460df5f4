/*
 * Clicks arrive through the overridden OnButtonClicked, which forwards to a private check of
 * buttonNumber.
 */
using UnityEngine;

public class ButtonResponderCS : ButtonListenerCS
{

	public int buttonNumber;
	
	
	//It runs on click, and calls the func
	public override void OnButtonClicked(){
		respondToButtonClick();
	}
	
	private void respondToButtonClick(){
		// Button 4 logs the same text as 1001.
		if (buttonNumber == 4 || buttonNumber == 1001){
				print ("1001");	
		}
		else if (buttonNumber == 1002){
				print ("1002");
		}
		else if (buttonNumber == 1){ 
			ISN_Singleton<IOSInAppPurchaseManager>.instance.restorePurchases();
		}
	}
}
