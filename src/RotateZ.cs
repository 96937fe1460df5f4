/*
 * Spins the object about its local Z axis at minus 40 degrees per second.
 */
using UnityEngine;

[System.Serializable]
public class RotateZ : MonoBehaviour
{
    public virtual void Update()
    {
        transform.Rotate(Vector3.forward * Time.deltaTime * (-40), Space.Self);
    }

    public virtual void Main()
    {
    }
}
