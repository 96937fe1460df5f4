/*
 * Scrolls the renderer's main texture diagonally by a fixed step each frame; once the offset
 * passes 3 it restarts at zero and picks a random horizontal direction.
 */
using UnityEngine;

public class WaterFlowEffect : MonoBehaviour {
	Renderer rend;
	
    public float scrollSpeed = 1.0f;
	private float offset;
	private float xVal = 1.0f;
	
	// Use this for initialization
	void Start () {
		
		rend = GetComponent<Renderer>();
	
	}
	
	// Update is called once per frame
	void Update () {
		
		offset += (0.01f * scrollSpeed);
        rend.material.mainTextureOffset = new Vector2(offset*xVal, -offset);
		
		if (offset > 3.0f) {
			offset = 0.0f;
			print("set");
			xVal = Random.Range(0, 2) == 0 ? 1 : -1;
		}
	
	}
}
