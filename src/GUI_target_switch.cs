/*
 * Sizes and places a touch button for targeting on screen, then each frame picks its texture and
 * reacts to taps. Awake resets one static switch flag and three static mark flags, then Start sets
 * the pixel inset from the screen width alone. Update reads shared static state in Flir_script and
 * target_helfires. With Laser_only off, a tap toggles the lock flags in target_helfires. With it
 * on, a tap marks whichever targets target_helfires currently flags. The flags are public statics,
 * so every instance shares one value and it is read through the class.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class GUI_target_switch : MonoBehaviour
{
    public Texture2D target_switch_btn;
    public Texture2D target_unlock_btn;
    /// <summary>
    /// Static, so there is one value for every instance and it outlives scene loads; Awake sets it
    /// back to false.
    /// </summary>
    [NonSerialized]
    public static bool target_switched;
    /// <summary>
    /// When true, taps mark the current targets and play the laser sound instead of changing the
    /// lock state.
    /// </summary>
    public bool Laser_only = false;
    [NonSerialized]
    public static bool target1_marked;
    [NonSerialized]
    public static bool target2_marked;
    [NonSerialized]
    public static bool target3_marked;
    public AudioSource Laser_audioSource;
    
    //onevaisle zem bullseye
    private void Start()
    {
        // Only the screen width picks the branch, and the first match wins. The 1136 branch holds
        // the base values that the others scale: at 1920 each base value is multiplied by 1.69 (x
        // 11 to 18.59, y 100 to 169, size 80 to 135.2), and at 1334 by 1.17.
        if (Screen.width > 2000)
        { 
            // These values are 1.334 times those of the other wide screens below, e.g. width 160
            // becomes 213.44 and y 200 becomes 266.8.
            if (Screen.width == 2732) 
            {
                // Rect is a struct, so a field can't be set through the pixelInset property. Each
                // step copies the inset, changes one field and writes it back, and the next step
                // reads the updated copy.
                var rect = guiTexture.pixelInset;
                rect.x = 13.34f;
                guiTexture.pixelInset = rect;
                
                rect = guiTexture.pixelInset;
                rect.y = 266.8f;
                guiTexture.pixelInset = rect;

                rect = guiTexture.pixelInset;
                rect.width = 213.44f;
                guiTexture.pixelInset = rect;

                rect = guiTexture.pixelInset;
                rect.height = 213.44f;
                guiTexture.pixelInset = rect;
            }
            else 
            {
                // Width, height and y are twice the 1136 base values, while x is 10 rather than a
                // doubled 11.
                var rect = guiTexture.pixelInset;
                rect.x = 10;
                guiTexture.pixelInset = rect;
                
                rect = guiTexture.pixelInset;
                rect.y = 200;
                guiTexture.pixelInset = rect;

                rect = guiTexture.pixelInset;
                rect.width = 160;
                guiTexture.pixelInset = rect;

                rect = guiTexture.pixelInset;
                rect.height = 160;
                guiTexture.pixelInset = rect; 
            }
        }
        else if (Screen.width == 1920)
        {
            var rect = guiTexture.pixelInset;
            rect.x = 18.59f;
            guiTexture.pixelInset = rect;
            
            rect = guiTexture.pixelInset;
            rect.y = 169;
            guiTexture.pixelInset = rect;

            rect = guiTexture.pixelInset;
            rect.width = 135.2f;
            guiTexture.pixelInset = rect;

            rect = guiTexture.pixelInset;
            rect.height = 135.2f;
            guiTexture.pixelInset = rect;
        }
        else if (Screen.width == 1334)
        {
            var rect = guiTexture.pixelInset;
            rect.x = 12.87f;
            guiTexture.pixelInset = rect;
            
            rect = guiTexture.pixelInset;
            rect.y = 117;
            guiTexture.pixelInset = rect;

            rect = guiTexture.pixelInset;
            rect.width = 93.6f;
            guiTexture.pixelInset = rect;

            rect = guiTexture.pixelInset;
            rect.height = 93.6f;
            guiTexture.pixelInset = rect;
        }
        else if (Screen.width == 1136)
        {
            var rect = guiTexture.pixelInset;
            rect.x = 11;
            guiTexture.pixelInset = rect;
            
            rect = guiTexture.pixelInset;
            rect.y = 100;
            guiTexture.pixelInset = rect;

            rect = guiTexture.pixelInset;
            rect.width = 80;
            guiTexture.pixelInset = rect;

            rect = guiTexture.pixelInset;
            rect.height = 80;
            guiTexture.pixelInset = rect;
        }
        else
        {
            // Any other width keeps the x and y set on the component and only forces the base size
            // of 80.
            var rect = guiTexture.pixelInset;
            rect.width = 80;
            guiTexture.pixelInset = rect;

            rect = guiTexture.pixelInset;
            rect.height = 80;
            guiTexture.pixelInset = rect;
        }
    }
    
    //onevaisle zem bullseye
    //pirms mission sakuma noreization visus targetus
    private void Awake()
    {
        //target switched false (guiTarget izskatas citadak)
        target_switched = false;

        //ja missionNr ir 25, tad ir jabut atzimetiem visiem targetiem, citadak visi nav atzimeti.
        if (target_waypoint.missionNr == 25)
        {
            // The return skips the reset below, so all three targets stay marked on that mission.
            target1_marked = true;
            target2_marked = true;
            target3_marked = true;
            return;
        }
        // Static flags keep their values between scenes, so without this reset marks from a
        // previous mission would carry over.
        target1_marked = false;
        target2_marked = false;
        target3_marked = false;
    }
    
    
    
    private void Update()
    {
        // Outside third-person view the button is shown. In that view it is hidden and taps are
        // ignored, because the touch loop is skipped.
        if (Flir_script.inThird == false)
        {
            guiTexture.enabled = true; // guitexture visible
            //parbaude, vai ir nospiests veikts guitarget switch
            {
                // The texture follows the lock state every frame, so a lock changed elsewhere
                // shows on the next frame.
                if (target_helfires.locked == false) guiTexture.texture = target_switch_btn; // ja nav locket, tad switch btn
                    else guiTexture.texture = target_unlock_btn; //citadak unlock

                // Each touch that began this frame on the button counts. Two such touches in one
                // frame act twice: with both lock flags false, the first sets tempLocked and the
                // second clears it again.
                foreach (var touch in Input.touches)
                {
                    if (touch.phase == TouchPhase.Began)
                        if (guiTexture.HitTest(touch.position))
                        {
                            if (Laser_only == false)
                            {
                                // From fully unlocked, a tap only requests a lock through
                                // tempLocked. If a lock is requested or already held, the tap
                                // clears both flags.
                                if (target_helfires.tempLocked == false && target_helfires.locked == false)
                                    target_helfires.tempLocked = true; 
                                else
                                {
                                    target_helfires.tempLocked = false;
                                    target_helfires.locked = false;
                                }
                            }
                            else
                            { 
                                // The three checks are independent, so every flagged target is
                                // marked and triggers the laser sound. Marks are only set here,
                                // never cleared.
                                if (target_helfires.target1 == true)
                                {
                                    target1_marked = true;
                                    Laser_audioSource.audio.Play();
                                }

                                if (target_helfires.target2 == true)
                                {
                                    target2_marked = true;
                                    Laser_audioSource.audio.Play();
                                }
                                        
                                if (target_helfires.target3 == true)
                                {
                                    target3_marked = true;
                                    Laser_audioSource.audio.Play();
                                }    
                            }

                            // Plays the AudioSource on this button's own GameObject for every tap,
                            // in either mode.
                            audio.Play(); //skana
                        }
                }
            }
        }

        else
            guiTexture.enabled = false; // guitexture not visible when in third view
    }

    
    
IEnumerator DelayUp()
{
        yield return new WaitForSeconds(1);
        yield return null;
}


IEnumerator DelayNull()
{
    // Runs as soon as the coroutine is started, before the one-second wait.
    target_helfires.curtarget = 0;
    yield return new WaitForSeconds(1);
    yield return null;
}
}
