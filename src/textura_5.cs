/*
 * Each frame, this chooses this object's main texture from the three texture fields by
 * Variable.Five. A value outside 1 to 3 changes nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class textura_5 : MonoBehaviour
{
    public Texture one;
    public Texture two;
    public Texture three;

    public virtual void Update()
    {
        // Buttons_texture writes Five alongside the other four slots, so this object changes set
        // together with the objects driven by textura_1 to textura_4.
        if (Variable.Five == 1) GetComponent<Renderer>().material.mainTexture = one;
        else if (Variable.Five == 2) GetComponent<Renderer>().material.mainTexture = two;
        else if (Variable.Five == 3) GetComponent<Renderer>().material.mainTexture = three;
    }
}
