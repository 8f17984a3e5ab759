/*
 * Each frame, this reads the shared code in Variable.animacion, which the Buttons panel sets, and
 * cross-fades this object's Animation component to the clip that code names. Codes 1–4 map to idle
 * clips, 5–9 to walks, 10–11 to deaths, 12–13 to runs, 14–18 to hit reactions, 19–20 to stand-ups,
 * 21–25 to crawling states and 26–28 to attacks. Any other value leaves the current clip playing.
 */
using System;
using UnityEngine;

[Serializable]
public class Animaciones : MonoBehaviour
{
    /// <summary>
    /// This runs every frame, so CrossFade is issued again each frame with the same clip name until
    /// the code changes. The clip names must match the clips on the Animation component exactly.
    /// </summary>
    public virtual void Update()
    {
        // Code 1 is tested on its own, while codes 2–4 and 5–28 form two separate if/else chains.
        // Since the code holds a single value, at most one branch matches.
        if (Variable.animacion == 1) GetComponent<Animation>().CrossFade("idle_1");
        if (Variable.animacion == 2) GetComponent<Animation>().CrossFade("idle_2");
        else if (Variable.animacion == 3) GetComponent<Animation>().CrossFade("idle_3");
        else if (Variable.animacion == 4) GetComponent<Animation>().CrossFade("idle_4");

        // For example, after the Run_1 button sets 12, this chain falls past 5–11 and cross-fades
        // to Run_1.
        if (Variable.animacion == 5) GetComponent<Animation>().CrossFade("Walk_1");
        else if (Variable.animacion == 6) GetComponent<Animation>().CrossFade("Walk_2");
        else if (Variable.animacion == 7) GetComponent<Animation>().CrossFade("Walk_3");
        else if (Variable.animacion == 8) GetComponent<Animation>().CrossFade("Walk_4");
        else if (Variable.animacion == 9) GetComponent<Animation>().CrossFade("Walk_5");
        else if (Variable.animacion == 10) GetComponent<Animation>().CrossFade("Dead_1_Falling_front");
        else if (Variable.animacion == 11) GetComponent<Animation>().CrossFade("Dead_2_Falling_Back");
        else if (Variable.animacion == 12) GetComponent<Animation>().CrossFade("Run_1");
        else if (Variable.animacion == 13) GetComponent<Animation>().CrossFade("Run_2");
        else if (Variable.animacion == 14) GetComponent<Animation>().CrossFade("Getting_shot_1");
        else if (Variable.animacion == 15) GetComponent<Animation>().CrossFade("Getting_shot_2");
        else if (Variable.animacion == 16) GetComponent<Animation>().CrossFade("Getting_shot_down");
        else if (Variable.animacion == 17) GetComponent<Animation>().CrossFade("Headshot");
        else if (Variable.animacion == 18) GetComponent<Animation>().CrossFade("Getting_Hypershot");
        else if (Variable.animacion == 19) GetComponent<Animation>().CrossFade("Stand_Up_from_back");
        else if (Variable.animacion == 20) GetComponent<Animation>().CrossFade("Stand_up_from_crawling_or_ff");
        else if (Variable.animacion == 21) GetComponent<Animation>().CrossFade("Crawling");
        else if (Variable.animacion == 22) GetComponent<Animation>().CrossFade("Crawling_Attack");
        else if (Variable.animacion == 23) GetComponent<Animation>().CrossFade("Crawling_Getting_Shot");
        else if (Variable.animacion == 24) GetComponent<Animation>().CrossFade("Eating_crawling");
        else if (Variable.animacion == 25) GetComponent<Animation>().CrossFade("Crawling_dead");
        else if (Variable.animacion == 26) GetComponent<Animation>().CrossFade("Attack_1");
        else if (Variable.animacion == 27) GetComponent<Animation>().CrossFade("Attack_2");
        else if (Variable.animacion == 28) GetComponent<Animation>().CrossFade("Attack_3");
    }
}
