/*
 * Component exposing a levelNameSelection field in the inspector; its Start and Update are empty.
 */
using UnityEngine;

[System.Serializable] public class test : MonoBehaviour {

	public levelNameSelection levelName;

	public void Start () {	
		}
		
	
	public void Update () {
	
	}
	

}

public enum levelNameSelection{
	oneonone,
	sadd,
	twooo,
}
