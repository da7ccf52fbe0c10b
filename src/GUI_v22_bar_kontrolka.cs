/*
 * Sizes and places a small indicator texture and tints it each frame from the static ready flag.
 * Awake stores the starting color and clears ready. Start sets a 10 by 50 default inset, then
 * overrides it by screen width or device generation, and the first match wins. Update hides the
 * indicator in FLIR mode. Otherwise it shows the stored color when ready is true and a translucent
 * red when it is false.
 */
using System;
using UnityEngine;

[Serializable]
public class GUI_v22_bar_kontrolka : MonoBehaviour
{
    public Texture2D tex;
    /// <summary>
    /// Static and public, so one value is shared by all instances. Awake resets it to false, and
    /// only Update reads it here.
    /// </summary>
    [NonSerialized]
    public static bool ready = false;

    /// <summary>
    /// Lets ChangeColorGreen put back the color the texture had before any tint.
    /// </summary>
    private Color defaultColor;

    //izpildas, kad objekts kļūst aktīvs:
    //mainit guitexture izmerus
    void Start()
    {
        
        //width
        var rect = guiTexture.pixelInset;
        // Default size, used when no branch below matches. In that case x and y keep the values
        // set on the component.
        rect.width = 10;
        guiTexture.pixelInset = rect;

        //height
        rect = guiTexture.pixelInset;
        rect.height = 50;
        guiTexture.pixelInset = rect;


        // On large screens the 2732 values are 1.35 times the others, e.g. width 20 to 27, height
        // 100 to 135 and y 200 to 270.
        if (Screen.width > 2000 || iPhoneSettings.generation == iPhoneGeneration.iPad3Gen || iPhoneSettings.generation == iPhoneGeneration.iPad4Gen)
        {
            //2732//
            if (Screen.width == 2732) 
            {
                //width//
                var rect2 = guiTexture.pixelInset;
                rect2.width = 27f;
                guiTexture.pixelInset = rect2;

                //height//
                rect2 = guiTexture.pixelInset;
                rect2.height = 135f;
                guiTexture.pixelInset = rect2;
                

                rect2 = guiTexture.pixelInset;
                rect2.y = 270f;
                guiTexture.pixelInset = rect2;
            }

            else {
                //width//
                var rect2 = guiTexture.pixelInset;
                // Double the 10 by 50 default, with y set to 200.
                rect2.width = 20;
                guiTexture.pixelInset = rect2;

                //height//
                rect2 = guiTexture.pixelInset;
                rect2.height = 100;
                guiTexture.pixelInset = rect2;

                rect2 = guiTexture.pixelInset;
                rect2.y = 200;
                guiTexture.pixelInset = rect2;
            }

        }

        //for some reason too many... thats why order from biggest..
        else if ((iPhoneSettings.generation == iPhoneGeneration.iPhone6Plus) || (Screen.width == 1920))
        {
            //width//
            var rect2 = guiTexture.pixelInset;
            // 1.69 times a base of 10 wide and 35 high at y 95: 35 × 1.69 = 59.15 and 95 × 1.69 =
            // 160.55. Only this branch also sets x.
            rect2.width = 16.9f;
            guiTexture.pixelInset = rect2;

            //height//
            rect2 = guiTexture.pixelInset;
            rect2.height = 59.15f;
            guiTexture.pixelInset = rect2;
            
            rect2 = guiTexture.pixelInset;
            rect2.x = 10;
            guiTexture.pixelInset = rect2;
            
            rect2 = guiTexture.pixelInset;
            rect2.y = 160.55f;
            guiTexture.pixelInset = rect2;
        }

        else if ((iPhoneSettings.generation == iPhoneGeneration.iPhone6) || (Screen.width == 1334))
        {
            //width//
            var rect2 = guiTexture.pixelInset;
            // 1.17 times the same base: 35 × 1.17 = 40.95 and 95 × 1.17 = 111.15.
            rect2.width = 11.7f;
            guiTexture.pixelInset = rect2;

            //height//
            rect2 = guiTexture.pixelInset;
            rect2.height = 40.95f;
            guiTexture.pixelInset = rect2;
            
            rect2 = guiTexture.pixelInset;
            rect2.y = 111.15f;
            guiTexture.pixelInset = rect2;
        }
        
        else if ((iPhoneSettings.generation == iPhoneGeneration.iPad2Gen)  || (iPhoneSettings.generation == iPhoneGeneration.iPadMini1Gen) || (Screen.width == 1024))
        {
            //width/// esgas pec sakotneejim
            var rect2 = guiTexture.pixelInset;
            // Identical to the default set at the top, so the size stays as it was.
            rect2.width = 10;
            guiTexture.pixelInset = rect2;

            //height//
            rect2 = guiTexture.pixelInset;
            rect2.height = 50;
            guiTexture.pixelInset = rect2;
        }
        
        else if ((iPhoneSettings.generation == iPhoneGeneration.iPhone5)  || (Screen.width == 1136))
        {
            //width//
            var rect2 = guiTexture.pixelInset;
            rect2.width = 10;
            guiTexture.pixelInset = rect2;

            //height//
            rect2 = guiTexture.pixelInset;
            rect2.height = 50;
            guiTexture.pixelInset = rect2;
            
            rect2 = guiTexture.pixelInset;
            // This branch and the next put y at the same value, while their heights differ: 50
            // here and 40 below.
            rect2.y = 90.90909f;
            guiTexture.pixelInset = rect2;
        }
        
        else if ((iPhoneSettings.generation == iPhoneGeneration.iPhone4) || (iPhoneSettings.generation == iPhoneGeneration.iPhone4S) || (iPhoneSettings.generation == iPhoneGeneration.iPodTouch4Gen) || (iPhoneSettings.generation == iPhoneGeneration.iPodTouch5Gen) || (Screen.width == 960))
        {
            //width//
            var rect2 = guiTexture.pixelInset;
            rect2.width = 10;
            guiTexture.pixelInset = rect2;

            //height//
            rect2 = guiTexture.pixelInset;
            rect2.height = 40;
            guiTexture.pixelInset = rect2;
          
            rect2 = guiTexture.pixelInset;
            rect2.y = 90.90909f;
            guiTexture.pixelInset = rect2;
        }
    }
  
    //pirms misijas sakuma
    void Awake()
    {
        guiTexture.texture = tex;
        guiTexture.enabled = true;
        // Read after the texture is assigned and before Update first runs, so it holds the
        // component's color before any red tint.
        defaultColor = guiTexture.color;
        ready = false;
    }
    
    
    
    void Update()
    {
        if (Flir_script.inFlir == true) guiTexture.enabled = false;
        else
        {
            guiTexture.enabled = true;
            // The color is set every frame, so a change of ready shows on the next frame without
            // any call from outside.
            if (ready == true) ChangeColorGreen();
            else ChangeColorRed();
        }
    }

    public void ChangeColorGreen()
    {
        guiTexture.color = defaultColor;
    }
    
    public void ChangeColorRed()
    {
        // Red at 0.7 alpha replaces the stored color completely; ChangeColorGreen is the way back.
        guiTexture.color = new Color(1, 0, 0, 0.7f);
    }
}
