/*
 * Spins the object about its own X axis at 40 degrees per second, in the negative direction.
 */
using UnityEngine;

[System.Serializable]
public class RotateX : MonoBehaviour
{
    public virtual void Start()
    {
    }
    public virtual void Update()
    {
        transform.Rotate(Vector3.right * Time.deltaTime * (-40), Space.Self);
    }
    public virtual void Main()
    {
    }
}
