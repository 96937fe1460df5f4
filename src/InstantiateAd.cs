/*
 * The first instance to start clones Ad_Mob at the world origin; the static Ad_exist_flag then
 * stops every later instance from cloning it again.
 */
using UnityEngine;

public class InstantiateAd : MonoBehaviour {
		
	public Transform Ad_Mob;
	[System.NonSerialized]
	public static bool Ad_exist_flag ;
	[System.NonSerialized]
	public static bool AdFlag;
	// Use this for initialization
	void Start () {
		
		if(!Ad_exist_flag)
		{
			Ad_exist_flag = true;
			
			Transform new_AdMob =(Transform)Instantiate( Ad_Mob, Vector3.zero, Quaternion.identity );		
			
		}
		
	}
}
