/*
 * This holds static state shared between scripts: the clip code read by Animaciones and the five
 * texture-set choices read by textura_1 to textura_5.
 */
using System;
using UnityEngine;

[Serializable]
public class Variable : MonoBehaviour
{
    /// <summary>
    /// These start at 1, so the first idle clip and the first texture set are used until a button
    /// is clicked.
    /// </summary>
    public static int animacion = 1;
    public static int One = 1;
    public static int Two = 1;
    public static int Three = 1;
    public static int Four = 1;
    public static int Five = 1;
}
