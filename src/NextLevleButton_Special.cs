/*
 * An empty component: it has no fields or behaviour of its own.
 */
using UnityEngine;

public class NextLevleButton_Special : MonoBehaviour {
}
