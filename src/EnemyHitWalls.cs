/*
 * Handles a rival hitting a side wall while the race is running. It shows the root object, stops
 * the animation, spawns an explosion and paints the car with the blast material. SpawnEnemyBike
 * later reads enemy_gotHit to put the rival back and restore its materials.
 */
using UnityEngine;

public class EnemyHitWalls : MonoBehaviour {

	public bool enemy_gotHit = false;
	CarController carControllerScript;
	public Transform exp;
	public Transform root;
	public AnimationController animControllerScript;
	public Transform Car;
	public Material blast;
	public Material tyre;
	public Material body;
	public Material[] enemyMat;
	// Use this for initialization
	void Start () {
		// The material array is cached once, and crash and respawn code write it back as a whole.
		enemyMat = Car.renderer.materials;
		carControllerScript = this.GetComponent ("CarController") as CarController;
	}
	void OnTriggerEnter(Collider hit) 
	{
		if (hit.gameObject.tag == "EnemyJump") {
			animControllerScript.enemyJumpFlag = true;
		} 
	}
	void OnCollisionEnter(Collision hit) 
	{
		if(hit.gameObject.tag == "SideWalls" && Constant_Init.gameState == Constant_Init.states.running && !enemy_gotHit)
		{
			print ("Enemy crashed !");
			root.gameObject.SetActive (true);
			animControllerScript.animation.enabled = false;
			enemy_gotHit = true;		
			carControllerScript.got_hit = true;
			Instantiate (exp, transform.position, Quaternion.identity);
			// Only cars with one or two materials are repainted. Cars with any other count keep
			// their look.
			if(Car.renderer.materials.Length==1){
				enemyMat[0] = blast;
			}
			else if(Car.renderer.materials.Length==2){
				enemyMat[0] = blast;
				enemyMat[1] = blast;
			}
			Car.renderer.materials = enemyMat;
			// Only crashes that are on screen raise Monitor.currentEnemiesCrashCount.
			if(Car.renderer.isVisible){
				Monitor.currentEnemiesCrashCount++;
				print ("SideWall");
			}
		}
	}
}
