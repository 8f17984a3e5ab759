/*
 * This draws the clip-selection panel with Unity's immediate-mode GUI and writes the chosen code
 * into the static Variable.animacion. Animaciones reads that code each frame to pick the clip. The
 * button labels are short forms of the clip names, and each code here must match the clip
 * Animaciones maps it to.
 */
using System;
using UnityEngine;

[Serializable]
public class Buttons : MonoBehaviour
{
    /// <summary>
    /// GUI.Button returns true only in the OnGUI pass where a click lands, so each line sets the
    /// code once per click. The code then stays until another button is pressed.
    /// </summary>
    public virtual void OnGUI()
    {
        // The left column sits at x=10, with 80×18 buttons stepped 20 pixels down: code 1 at y=40
        // through code 18 at y=380.
        if (GUI.Button(new Rect(10, 40, 80, 18), "Idle_1")) Variable.animacion = 1;
        if (GUI.Button(new Rect(10, 60, 80, 18), "Idle_2")) Variable.animacion = 2;
        if (GUI.Button(new Rect(10, 80, 80, 18), "Idle_3")) Variable.animacion = 3;
        if (GUI.Button(new Rect(10, 100, 80, 18), "Idle_4")) Variable.animacion = 4;
        if (GUI.Button(new Rect(10, 120, 80, 18), "Walk_1")) Variable.animacion = 5;
        if (GUI.Button(new Rect(10, 140, 80, 18), "Walk_2")) Variable.animacion = 6;
        if (GUI.Button(new Rect(10, 160, 80, 18), "Walk_3")) Variable.animacion = 7;
        if (GUI.Button(new Rect(10, 180, 80, 18), "Walk_4")) Variable.animacion = 8;
        if (GUI.Button(new Rect(10, 200, 80, 18), "Walk_5")) Variable.animacion = 9;
        if (GUI.Button(new Rect(10, 220, 80, 18), "Dead_1")) Variable.animacion = 10;
        if (GUI.Button(new Rect(10, 240, 80, 18), "Dead_2")) Variable.animacion = 11;
        if (GUI.Button(new Rect(10, 260, 80, 18), "Run_1")) Variable.animacion = 12;
        if (GUI.Button(new Rect(10, 280, 80, 18), "Run_2")) Variable.animacion = 13;
        if (GUI.Button(new Rect(10, 300, 80, 18), "Shot_1")) Variable.animacion = 14;
        if (GUI.Button(new Rect(10, 320, 80, 18), "Shot_2")) Variable.animacion = 15;
        if (GUI.Button(new Rect(10, 340, 80, 18), "Shot_Dn")) Variable.animacion = 16;
        if (GUI.Button(new Rect(10, 360, 80, 18), "Headshot")) Variable.animacion = 17;
        if (GUI.Button(new Rect(10, 380, 80, 18), "Hypershot")) Variable.animacion = 18;

        // The right column at x=100 repeats the same spacing for codes 19–28, from y=40 to y=220.
        if (GUI.Button(new Rect(100, 40, 80, 18), "Stand_up1")) Variable.animacion = 19;
        if (GUI.Button(new Rect(100, 60, 80, 18), "Stand_up2")) Variable.animacion = 20;
        if (GUI.Button(new Rect(100, 80, 80, 18), "Crawling")) Variable.animacion = 21;
        if (GUI.Button(new Rect(100, 100, 80, 18), "Cw.Attack")) Variable.animacion = 22;
        if (GUI.Button(new Rect(100, 120, 80, 18), "Cw.Shot")) Variable.animacion = 23;
        if (GUI.Button(new Rect(100, 140, 80, 18), "Eating:Cw")) Variable.animacion = 24;
        if (GUI.Button(new Rect(100, 160, 80, 18), "CW_dead")) Variable.animacion = 25;
        if (GUI.Button(new Rect(100, 180, 80, 18), "Attack_1")) Variable.animacion = 26;
        if (GUI.Button(new Rect(100, 200, 80, 18), "Attack_2")) Variable.animacion = 27;
        if (GUI.Button(new Rect(100, 220, 80, 18), "Attack_3")) Variable.animacion = 28;
    }
}
