/*
 * Serializable data record with position, normal, tangent, left and right points, intensity and a
 * last index. It has no behaviour.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;


[System.Serializable]
public class markSection
{
    public Vector3 pos = Vector3.zero;
    public Vector3 normal = Vector3.zero;
    public Vector4 tangent = Vector4.zero;
    public Vector3 posl = Vector3.zero;
    public Vector3 posr = Vector3.zero;
    public float intensity = 0;
    public int lastIndex = 0;
}
