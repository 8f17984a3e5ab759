/*
 * This spins the object about its local Y axis at speed degrees per second, independent of frame
 * rate.
 */
using System;
using UnityEngine;

[Serializable]
public class Rotacion : MonoBehaviour
{
    public float speed = 1f;

    public virtual void Update() => transform.Rotate(0, speed * Time.deltaTime, 0);
}
