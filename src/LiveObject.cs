/*
 * Keeps one copy of this object alive across scene loads; any later copy destroys itself in Start
 * because the static flag is already set.
 */
using UnityEngine;

[System.Serializable]
public class LiveObject : MonoBehaviour {
static public bool isCreated;
 new void Start () {
        if (isCreated)
        {
     		Destroy (gameObject);
        }
		else
		{
			
	        DontDestroyOnLoad(gameObject);
	        isCreated = true;
		}
	}
 new void Update () {
	
	}
}
