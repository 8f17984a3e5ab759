/*
 * This draws three texture-set buttons. A click writes the same value to all five shared Variable
 * texture slots, and textura_1 to textura_5 read those slots each frame to swap their materials'
 * textures.
 */
using System;
using UnityEngine;

[Serializable]
public class Buttons_texture : MonoBehaviour
{
    public virtual void OnGUI()
    {
        // For example, Type 2 sets One through Five to 2, so each textura script assigns its
        // second texture.
        if (GUI.Button(new Rect(580, 140, 60, 20), "Type 1"))
        {
            Variable.One = 1;
            Variable.Two = 1;
            Variable.Three = 1;
            Variable.Four = 1;
            Variable.Five = 1;
        }
        else if (GUI.Button(new Rect(580, 180, 60, 20), "Type 2"))
        {
            Variable.One = 2;
            Variable.Two = 2;
            Variable.Three = 2;
            Variable.Four = 2;
            Variable.Five = 2;
        }
        else if (GUI.Button(new Rect(580, 220, 60, 20), "Type 3"))
        {
            Variable.One = 3;
            Variable.Two = 3;
            Variable.Three = 3;
            Variable.Four = 3;
            Variable.Five = 3;
        }
    }
}
