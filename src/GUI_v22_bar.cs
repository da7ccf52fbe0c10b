/*
 * Sizes the rotor bar texture once in Start from the screen width or device generation, and hides
 * it while FLIR mode is on. Awake runs first, assigning the texture and making it visible. Start
 * then sets a default inset size of 75 by 150 and, if a branch matches, overwrites it with a size
 * for that screen. Update only toggles visibility from Flir_script.inFlir.
 */
using System;
using UnityEngine;

[Serializable]
public class GUI_v22_bar : MonoBehaviour
{
    public Texture2D rotor_bar;

    
    //izpildas, kad objekts kļūst aktīvs:
    //mainit guitexture izmerus
    void Start()
    {
        //width
        var baseRect = guiTexture.pixelInset;
        // Rect is a struct, so each field is set on a copy and written back. A screen that matches
        // no branch below keeps this 75 by 150 default.
        baseRect.width = 75;
        guiTexture.pixelInset = baseRect;

        //height
        baseRect = guiTexture.pixelInset;
        baseRect.height = 150;
        guiTexture.pixelInset = baseRect;

        // Either a width above 2000 or one of two device generations picks the large sizes, so
        // those generations take this branch at any width.
        if (Screen.width > 2000  ||  iPhoneSettings.generation == iPhoneGeneration.iPad3Gen || iPhoneSettings.generation == iPhoneGeneration.iPad4Gen)
        {
        
            if (Screen.width == 2732) 
            {
                //width//
                var rect = guiTexture.pixelInset;
                // 1.35 times the 150 by 300 used for other large screens.
                rect.width = 202.5f;
                guiTexture.pixelInset = rect;

                //height//
                rect = guiTexture.pixelInset;
                rect.height = 405f;
                guiTexture.pixelInset = rect;
            }
            else { 
                //width//
                var rect = guiTexture.pixelInset;
                // Double the 75 by 150 default.
                rect.width = 150;
                guiTexture.pixelInset = rect;

                //height//
                rect = guiTexture.pixelInset;
                rect.height = 300;
                guiTexture.pixelInset = rect;                
            }

          
        }
        
        //for some reason too many... thats why order from biggest..
        else if ((iPhoneSettings.generation == iPhoneGeneration.iPhone6Plus) || (Screen.width == 1920))
        {
			// Only this branch moves the bar. It sets the horizontal position to 0.115 in the 0 to
			// 1 viewport range and keeps y and z.
			transform.position = new Vector3 (0.115f, transform.position.y, transform.position.z);
            
            //width//
            var rect = guiTexture.pixelInset;
            // 1.69 times a 75 by 130 base: 75 × 1.69 = 126.75 and 130 × 1.69 = 219.7.
            rect.width = 126.75f;
            guiTexture.pixelInset = rect;

            //height//
            rect = guiTexture.pixelInset;
            rect.height = 219.7f;
            guiTexture.pixelInset = rect;
        }

        else if ((iPhoneSettings.generation == iPhoneGeneration.iPhone6) || (Screen.width == 1334))
        {
            //width//
            var rect = guiTexture.pixelInset;
            // 1.17 times the same 75 by 130 base: 75 × 1.17 = 87.75 and 130 × 1.17 = 152.1.
            rect.width = 87.75f;
            guiTexture.pixelInset = rect;

            //height//
            rect = guiTexture.pixelInset;
            rect.height = 152.1f;
            guiTexture.pixelInset = rect;
        }
        
        else if ((iPhoneSettings.generation == iPhoneGeneration.iPad2Gen)  || (iPhoneSettings.generation == iPhoneGeneration.iPadMini1Gen) || (Screen.width == 1024))
        {
            //width//
            var rect = guiTexture.pixelInset;
            // Same as the default set at the top, so this branch leaves the size unchanged.
            rect.width = 75;
            guiTexture.pixelInset = rect;

            //height//
            rect = guiTexture.pixelInset;
            rect.height = 150;
            guiTexture.pixelInset = rect;
        }
        
        else if ((iPhoneSettings.generation == iPhoneGeneration.iPhone5)  || (Screen.width == 1136))
        {
            //width//
            var rect = guiTexture.pixelInset;
            // Tests run top to bottom and stop at the first true one, so a width listed here only
            // applies when no earlier generation or width matched.
            rect.width = 75;
            guiTexture.pixelInset = rect;

            //height//
            rect = guiTexture.pixelInset;
            rect.height = 140;
            guiTexture.pixelInset = rect;
        }
        
        else if ((iPhoneSettings.generation == iPhoneGeneration.iPhone4) || (iPhoneSettings.generation == iPhoneGeneration.iPhone4S) || (iPhoneSettings.generation == iPhoneGeneration.iPodTouch4Gen) || (iPhoneSettings.generation == iPhoneGeneration.iPodTouch5Gen) || (Screen.width == 960))
        {
            //width//
            var rect = guiTexture.pixelInset;
            rect.width = 75;
            guiTexture.pixelInset = rect;

            //height//
            rect = guiTexture.pixelInset;
            rect.height = 130;
            guiTexture.pixelInset = rect;
        }
    }
    
    
    void Awake()
    {
        //iegusim changables
        guiTexture.texture = rotor_bar;
        // Awake runs before Start, so the bar is shown with its texture before its size is set.
        guiTexture.enabled = true;
    }

    // Update is called once per frame
    void Update () 
    {
        //flir rezima viss izslegas..
        if (Flir_script.inFlir == true) guiTexture.enabled = false;
        else guiTexture.enabled = true;
    }
}
