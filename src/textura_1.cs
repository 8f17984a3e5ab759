/*
 * Each frame, this sets this object's main texture to one, two or three according to Variable.One,
 * which Buttons_texture writes. Other values leave the texture as it is.
 */
using System;
using UnityEngine;

[Serializable]
public class textura_1 : MonoBehaviour
{
    public Texture one;
    public Texture two;
    public Texture three;

    public virtual void Update()
    {
        // Renderer.material returns this renderer's own material instance, so the swap does not
        // change other objects sharing the original material.
        if (Variable.One == 1) GetComponent<Renderer>().material.mainTexture = one;
        else if (Variable.One == 2) GetComponent<Renderer>().material.mainTexture = two;
        else if (Variable.One == 3) GetComponent<Renderer>().material.mainTexture = three;
    }
}
