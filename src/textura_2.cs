/*
 * Each frame, this picks this object's main texture from the one, two and three fields by the
 * value of Variable.Two. Values other than 1 to 3 keep the last texture.
 */
using System;
using UnityEngine;

[Serializable]
public class textura_2 : MonoBehaviour
{
    public Texture one;
    public Texture two;
    public Texture three;

    public virtual void Update()
    {
        // For example, after Type 3 sets Two to 3, the first two tests fail and three is assigned,
        // then assigned again every frame after.
        if (Variable.Two == 1) GetComponent<Renderer>().material.mainTexture = one;
        else if (Variable.Two == 2) GetComponent<Renderer>().material.mainTexture = two;
        else if (Variable.Two == 3) GetComponent<Renderer>().material.mainTexture = three;
    }
}
