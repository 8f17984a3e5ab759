/*
 * This draws five buttons in a row that choose which of five assigned objects renders. A click
 * enables that object's Renderer and disables the other four, so only that one of the five is
 * drawn afterwards. Only rendering is toggled, and the objects stay active. All five fields need
 * objects with a Renderer assigned in the Inspector, because each click calls GetComponent on
 * every one of them.
 */
using System;
using UnityEngine;

[Serializable]
public class Skins : MonoBehaviour
{
    public GameObject one;
    public GameObject two;
    public GameObject three;
    public GameObject four;
    public GameObject five;

    /// <summary>
    /// Each button is a separate if, so all five are checked in the same pass, but a click matches
    /// only the button under the cursor.
    /// </summary>
    public virtual void OnGUI()
    {
        // Left edges step 60 pixels from x=250; Three is 45 pixels wide and the others are 40.
        if (GUI.Button(new Rect(250, 60, 40, 18), "One"))
        {
            one.GetComponent<Renderer>().enabled = true;
            two.GetComponent<Renderer>().enabled = false;
            three.GetComponent<Renderer>().enabled = false;
            four.GetComponent<Renderer>().enabled = false;
            five.GetComponent<Renderer>().enabled = false;
        }

        if (GUI.Button(new Rect(310, 60, 40, 18), "Two"))
        {
            one.GetComponent<Renderer>().enabled = false;
            two.GetComponent<Renderer>().enabled = true;
            three.GetComponent<Renderer>().enabled = false;
            four.GetComponent<Renderer>().enabled = false;
            five.GetComponent<Renderer>().enabled = false;
        }

        if (GUI.Button(new Rect(370, 60, 45, 18), "Three"))
        {
            one.GetComponent<Renderer>().enabled = false;
            two.GetComponent<Renderer>().enabled = false;
            three.GetComponent<Renderer>().enabled = true;
            four.GetComponent<Renderer>().enabled = false;
            five.GetComponent<Renderer>().enabled = false;
        }

        if (GUI.Button(new Rect(430, 60, 40, 18), "Four"))
        {
            one.GetComponent<Renderer>().enabled = false;
            two.GetComponent<Renderer>().enabled = false;
            three.GetComponent<Renderer>().enabled = false;
            four.GetComponent<Renderer>().enabled = true;
            five.GetComponent<Renderer>().enabled = false;
        }

        if (GUI.Button(new Rect(490, 60, 40, 18), "Five"))
        {
            one.GetComponent<Renderer>().enabled = false;
            two.GetComponent<Renderer>().enabled = false;
            three.GetComponent<Renderer>().enabled = false;
            four.GetComponent<Renderer>().enabled = false;
            five.GetComponent<Renderer>().enabled = true;
        }
    }
}
