using UnityEngine;

[System.Serializable]
public class BrakeButtonScript : MonoBehaviour {

}
