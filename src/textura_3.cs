/*
 * Each frame, this assigns this object's main texture from one, two or three by Variable.Three,
 * which Buttons_texture sets together with the other slots.
 */
using System;
using UnityEngine;

[Serializable]
public class textura_3 : MonoBehaviour
{
    public Texture one;
    public Texture two;
    public Texture three;

    public virtual void Update()
    {
        // The assignment repeats every frame, so while Three is 1 to 3, any texture other code
        // puts on this material is replaced on the next frame.
        if (Variable.Three == 1) GetComponent<Renderer>().material.mainTexture = one;
        else if (Variable.Three == 2) GetComponent<Renderer>().material.mainTexture = two;
        else if (Variable.Three == 3) GetComponent<Renderer>().material.mainTexture = three;
    }
}
