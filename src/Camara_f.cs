/*
 * This zooms the attached camera by changing its field of view with the scroll wheel, scaled by
 * speed; a positive scroll value lowers the field of view.
 */
using System;
using UnityEngine;

[Serializable]
public class Camara_f : MonoBehaviour
{
    public float speed = 1f;

    public virtual void Update() => GetComponent<Camera>().fieldOfView -= Input.GetAxis("Mouse ScrollWheel") * speed;
}
