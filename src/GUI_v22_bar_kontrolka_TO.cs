/*
 * Draws a small bar as a GUITexture that is hidden while Flir_script.inFlir is set, and tints it
 * every frame from the static flag ready: the colour recorded in Awake when ready is true,
 * translucent red otherwise. Awake runs first and assigns the texture, records that colour and
 * clears ready. Start then sizes and places the bar's pixelInset from Screen.width or
 * iPhoneSettings.generation. Update applies visibility and colour each frame, so other scripts
 * steer the bar only by setting GUI_v22_bar_kontrolka_TO.ready.
 */
using UnityEngine;

[System.Serializable]
public class GUI_v22_bar_kontrolka_TO : MonoBehaviour {
	public Texture2D	tex;
	/// <summary>
	/// Static, so every instance shares one value. Each Awake sets it back to false, so an instance
	/// that wakes later clears it for all the others.
	/// </summary>
	[System.NonSerialized]
	public static bool ready = false;
	private Color defaultColor;

	public void Start ()
	{
		float TO_ControlSize_width = 10;
		// pixelInset hands back a Rect struct by value, so the copy is edited and assigned back;
		// editing tmp alone would leave the bar unchanged. Every field below repeats this read,
		// edit and write.
		Rect tmp = guiTexture.pixelInset;
		tmp.width = TO_ControlSize_width;
		guiTexture.pixelInset = tmp;

		float TO_ControlSize_height = 50;
		tmp = guiTexture.pixelInset;
		tmp.height = TO_ControlSize_height;
		guiTexture.pixelInset = tmp;
		
		// Branches are tried in order and the first match wins. Any width above 2000 lands here
		// before the width checks below, and an iPad3Gen or iPad4Gen device lands here even at a
		// smaller width, where it takes the inner else.
		if ( Screen.width > 2000 || iPhoneSettings.generation == iPhoneGeneration.iPad3Gen || iPhoneSettings.generation == iPhoneGeneration.iPad4Gen ) 
		{
			// Retina
			if ( Screen.width == 2732 )
			{
				// 27 by 135, with y at 135, is 2.7 times the default 10 by 50.
				TO_ControlSize_width = 27;
				tmp = guiTexture.pixelInset;
				tmp.width = TO_ControlSize_width;
				guiTexture.pixelInset = tmp;

				TO_ControlSize_height = 135;
				tmp = guiTexture.pixelInset;
				tmp.height = TO_ControlSize_height;
				guiTexture.pixelInset = tmp;
				
				float TO_ControlLocation_y = 135;
				tmp = guiTexture.pixelInset;
				tmp.y = TO_ControlLocation_y;
				guiTexture.pixelInset = tmp;
			}
			
			else
			{
				// Retina iPad
				TO_ControlSize_width = 20;
				tmp = guiTexture.pixelInset;
				tmp.width = TO_ControlSize_width;
				guiTexture.pixelInset = tmp;
				
				TO_ControlSize_height = 100;
				tmp = guiTexture.pixelInset;
				tmp.height = TO_ControlSize_height;
				guiTexture.pixelInset = tmp;
				
				float TO_ControlLocation_y = 100;
				tmp = guiTexture.pixelInset;
				tmp.y = TO_ControlLocation_y;
				guiTexture.pixelInset = tmp;
			}

		}
		else if (iPhoneSettings.generation == iPhoneGeneration.iPhone6Plus || Screen.width == 1920)
		{
			// 16.9 and 59.15 are 1.69 times 10 and 35, and y 84.5 is 1.69 times 50. This is the
			// only branch that also sets x, to 10.
			TO_ControlSize_width = 16.9f;
			tmp = guiTexture.pixelInset;
			tmp.width = TO_ControlSize_width;
			guiTexture.pixelInset = tmp;
			
			TO_ControlSize_height = 59.15f;
			tmp = guiTexture.pixelInset;
			tmp.height = TO_ControlSize_height;
			guiTexture.pixelInset = tmp;
			
			int TO_ControlLocation_x = 10;
			tmp = guiTexture.pixelInset;
			tmp.x = TO_ControlLocation_x;
			guiTexture.pixelInset = tmp;
			
			float TO_ControlLocation_y = 84.5f;
			tmp = guiTexture.pixelInset;
			tmp.y = TO_ControlLocation_y;
			guiTexture.pixelInset = tmp;
		}
					
		else if (iPhoneSettings.generation == iPhoneGeneration.iPhone6 || Screen.width == 1334)
		{
			TO_ControlSize_width = 11.7f;
			tmp = guiTexture.pixelInset;
			tmp.width = TO_ControlSize_width;
			guiTexture.pixelInset = tmp;
			
			TO_ControlSize_height = 40.95f;
			tmp = guiTexture.pixelInset;
			tmp.height = TO_ControlSize_height;
			guiTexture.pixelInset = tmp;
			
			float TO_ControlLocation_y = 58.5f;
			tmp = guiTexture.pixelInset;
			tmp.y = TO_ControlLocation_y;
			guiTexture.pixelInset = tmp;
		}
			
		else if ( iPhoneSettings.generation == iPhoneGeneration.iPad2Gen || iPhoneSettings.generation == iPhoneGeneration.iPadMini1Gen || Screen.width == 1024 )
		{
			// iPad 2, iPad mini
			TO_ControlSize_width = 10;
			// Repeats the 10 by 50 defaults and leaves x and y as placed on the component. A
			// screen that matches no test keeps the same defaults from the top of Start.
			tmp = guiTexture.pixelInset;
			tmp.width = TO_ControlSize_width;
			guiTexture.pixelInset = tmp;

			TO_ControlSize_height = 50;
			tmp = guiTexture.pixelInset;
			tmp.height = TO_ControlSize_height;
			guiTexture.pixelInset = tmp;
			// 50
		}
		else if (iPhoneSettings.generation == iPhoneGeneration.iPhone5 || Screen.width == 1136)
		{
			// iPhone 5 - 1136x640
			TO_ControlSize_width = 10;
			tmp = guiTexture.pixelInset;
			tmp.width = TO_ControlSize_width;
			guiTexture.pixelInset = tmp;
			
			TO_ControlSize_height = 48;
			tmp = guiTexture.pixelInset;
			tmp.height = TO_ControlSize_height;
			guiTexture.pixelInset = tmp;
			// 48
			
			float TO_ControlLocation_y = 45.454544f;
			tmp = guiTexture.pixelInset;
			tmp.y = TO_ControlLocation_y;
			guiTexture.pixelInset = tmp;
			// 45,4545
		}
		
		else if ( iPhoneSettings.generation == iPhoneGeneration.iPhone4 || iPhoneSettings.generation == iPhoneGeneration.iPhone4S || iPhoneSettings.generation == iPhoneGeneration.iPodTouch4Gen || iPhoneSettings.generation == iPhoneGeneration.iPodTouch5Gen || Screen.width == 960 )
		{
			TO_ControlSize_width = 10;
			tmp = guiTexture.pixelInset;
			tmp.width = TO_ControlSize_width;
			guiTexture.pixelInset = tmp;

			TO_ControlSize_height = 40;
			tmp = guiTexture.pixelInset;
			tmp.height = TO_ControlSize_height;
			guiTexture.pixelInset = tmp;
			// 40
			
			float TO_ControlLocation_y = 45.454544f;
			tmp = guiTexture.pixelInset;
			tmp.y = TO_ControlLocation_y;
			guiTexture.pixelInset = tmp;
			// 45,4545
		}
	}

	public void Awake()
	{
		guiTexture.texture = tex;
		guiTexture.enabled = true;
		// Taken before Update applies any tint, so ChangeColorGreen can later put back the
		// component's own colour.
		defaultColor = guiTexture.color;	
		
		ready = false;
	}

	public void Update ()
	{
		if ( Flir_script.inFlir )
		{
			guiTexture.enabled = false;
		}
		else
		{
			guiTexture.enabled = true;
		}
		
		// The colour is rewritten every frame rather than only when ready changes, so a new value
		// shows on the next frame and any colour set by other code is overwritten.
		if ( ready )
			ChangeColorGreen();
		else
			ChangeColorRed();
	}

	public void ChangeColorGreen()
	{
		// Puts back the colour recorded in Awake; the bar looks green only if that colour was
		// green.
		guiTexture.color = defaultColor;
	}

	public void ChangeColorRed()
	{
		guiTexture.color = new Color(1.0f, 0.0f, 0.0f, 0.7f);
	}
}
