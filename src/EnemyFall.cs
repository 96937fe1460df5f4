/*
 * Records whether the rival is inside a Ground trigger. While the rival overlaps a PlayerCollider,
 * it marks the linked EnemyHitWalls as hit.
 */
using UnityEngine;

public class EnemyFall : MonoBehaviour {

	public EnemyHitWalls enemyHitScript;
	bool ground = false;
	// Use this for initialization
	void Start () {
	}

	void OnTriggerStay(Collider hit)
	{
		if(hit.gameObject.tag == "Ground"){
						ground = true;
		}
				// The hit is raised on every frame of overlap, and the rival's animation stays
				// off.
				if(hit.gameObject.tag == "PlayerCollider"){
						enemyHitScript.enemy_gotHit = true;
						enemyHitScript.animControllerScript.animation.enabled = false;
				}
	}
	void OnTriggerExit(Collider hit)
	{
		if(hit.gameObject.tag == "Ground"){
						ground = false;
		}
	}
	
	// Update is called once per frame
	void Update () {
		if (!ground) {
				}
	}
}
