/*
 * Shows a turn-off-engine prompt after the helicopter sets down inside a refuel zone. Awake clears
 * the shared flags. Update watches the ground distance and starts the Delay coroutine, guarded by
 * the static landed flag, and Delay shows the texture and later hides it.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class GUI_turnoff_engine : MonoBehaviour
{
    public Texture2D guiTurnOff;
    public AudioSource beepSound;
    [NonSerialized]
    public static bool showGui = false;
    [NonSerialized]
    public static bool landed = false;
    
    
    //no visam misijam - pirms misijas sakumas
    void Awake () 
    {
        Refuel_Script.inRefuelCollider = false;
        useGUILayout = false;
        guiTexture.enabled = false;
        showGui = false;
        landed = false;
    }
    
    
    
    // Update is called once per frame
    void Update () 
    {
        if (Refuel_Script.inRefuelCollider == true) 
        {
            // Less than one unit from the ground and not crashed counts as landed. The landed flag
            // stops a new coroutine from starting on every frame while grounded.
            if (Dashboard_Gauges_Script.groundHit.distance < 1) //ir uzranjojies uz zemes
                if(helicopter_script.crashedHelicopter == false) //ja nav bijis avars, tad
                    if (landed == false) //ja mes jau neesam nolaizuvuji
            {
                    landed = true;
                    StartCoroutine(Delay());
            }
        }
        else guiTexture.enabled = false;
    }

    //after landing
    IEnumerator Delay()
    {
        yield return new WaitForSeconds(1);
        beepSound.Play();
        guiTexture.enabled = true;
        guiTexture.texture = guiTurnOff;
        showGui = true;
        yield return null;

        // If refuelling is already ready one frame after the prompt appears, it is hidden at once;
        // otherwise it stays for five seconds.
        if (Refuel_Script.refuelReady == true)
        {
            guiTexture.enabled = false;
            showGui = false;
        }
        else
        {
            yield return new WaitForSeconds(5);
            guiTexture.enabled = false;
            showGui = false;
            yield return null;
        }
    }
    
    //after train is stopped
    IEnumerator TrainDelay()
    {
        yield return new WaitForSeconds(1);
        beepSound.Play();
        guiTexture.enabled = true;
        guiTexture.texture = guiTurnOff;
        yield return null;
        yield return new WaitForSeconds(5);
        guiTexture.enabled = false;
        yield return null;
    }
}
