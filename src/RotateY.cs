/*
 * Spins the object about its own Y axis at 40 degrees per second, in the negative direction.
 */
using UnityEngine;

[System.Serializable]
public class RotateY : MonoBehaviour
{
    public virtual void Start()
    {
    }
    public virtual void Update()
    {
        transform.Rotate(Vector3.up * Time.deltaTime * (-40), Space.Self);
    }
    public virtual void Main()
    {
    }
}
