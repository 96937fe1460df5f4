/*
 * Lets the enemy spawner spawn only while this object is seen by no camera.
 */
using UnityEngine;

public class EnemyVisibility : MonoBehaviour {
	
	public SpawnEnemyBike spawnEnemyScript;
	
	// Use this for initialization
	void Start () {
	
	}
	
	void OnBecameInvisible () {
		spawnEnemyScript.spawn = true;
	}
	
	void OnBecameVisible()
	{
		spawnEnemyScript.spawn = false;
	}
	
	// Update is called once per frame
	void Update () {
	}

}
