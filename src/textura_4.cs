/*
 * Each frame, this chooses this object's main texture from the three texture fields by
 * Variable.Four. A value outside 1 to 3 changes nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class textura_4 : MonoBehaviour
{
    public Texture one;
    public Texture two;
    public Texture three;

    public virtual void Update()
    {
        // If the matching field is unassigned, null becomes the main texture for that value.
        if (Variable.Four == 1) GetComponent<Renderer>().material.mainTexture = one;
        else if (Variable.Four == 2) GetComponent<Renderer>().material.mainTexture = two;
        else if (Variable.Four == 3) GetComponent<Renderer>().material.mainTexture = three;
    }
}
