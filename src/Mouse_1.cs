/*
 * While the left mouse button is held, this turns the object toward yaw and pitch angles built up
 * from mouse movement, easing there with Lerp. Movement is scaled by speed times friction.
 */
using System;
using UnityEngine;

[Serializable]
public class Mouse_1 : MonoBehaviour
{
    public float speed;
    public float friction;
    public float lerpSpeed;
    /// <summary>
    /// These are running totals in degrees, with xDeg as yaw and yDeg as pitch; they keep their
    /// values between drags.
    /// </summary>
    public float xDeg;
    public float yDeg;
    public Quaternion fromRotation;
    public Quaternion toRotation;

    public virtual void Update()
    {
        if (Input.GetMouseButton(0))
        {
            xDeg -= Input.GetAxis("Mouse X") * speed * friction;
            yDeg -= Input.GetAxis("Mouse Y") * speed * friction;
            fromRotation = transform.rotation;
            toRotation = Quaternion.Euler(yDeg, xDeg, 0);
            // Lerp uses deltaTime*lerpSpeed as its fraction. With lerpSpeed 5 at 60 fps, each
            // frame covers about 8% of the remaining turn, and it advances only while the button
            // is held.
            transform.rotation = Quaternion.Lerp(fromRotation, toRotation, Time.deltaTime * lerpSpeed);
        }
    }
}
