/*
 * Empty component; it declares no members, so attaching it adds no behaviour.
 */
using UnityEngine;

[System.Serializable]
public class Acclerate : MonoBehaviour {

}
