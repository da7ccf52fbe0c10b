/*
 * Draws a second bar with the same per-device sizing, FLIR hiding and ready tinting as
 * GUI_v22_bar_kontrolka_TO, but with its own static ready flag. Awake assigns the texture, records
 * the starting colour and clears the flag. Start then sets the pixelInset width and height and, in
 * most cases, pins y to 0. Update hides the bar while Flir_script.inFlir is set and picks the
 * recorded colour or translucent red from ready.
 */
using UnityEngine;

[System.Serializable]
public class GUI_v22_bar_kontrolka_VERTI : MonoBehaviour {
	public Texture2D	tex;
	/// <summary>
	/// This flag is not the one in GUI_v22_bar_kontrolka_TO. Setting one leaves the other bar's
	/// colour unchanged. Each Awake of this class resets it for every instance.
	/// </summary>
	[System.NonSerialized]
	public static bool ready = false;
	private Color defaultColor;

	public void Start ()
	{		
		// Starts from 10 by 50. Every branch below sets y to 0 except the 1024-wide one, which,
		// like an unmatched screen, keeps y as placed on the component.
		float TO_ControlSize_width = 10;
		// The Rect is a copy, so it must be written back to pixelInset for the change to take
		// effect.
		Rect tmp = guiTexture.pixelInset;
		tmp.width = TO_ControlSize_width;
		guiTexture.pixelInset = tmp;

		float TO_ControlSize_height = 50;
		tmp = guiTexture.pixelInset;
		tmp.height = TO_ControlSize_height;
		guiTexture.pixelInset = tmp;
		
		// The first match wins, so a screen wider than 2000 never reaches the 1920 or 1334 checks.
		// An iPad3Gen or iPad4Gen below that width gets the 20 by 100 size.
		if ( Screen.width > 2000 || iPhoneSettings.generation == iPhoneGeneration.iPad3Gen || iPhoneSettings.generation == iPhoneGeneration.iPad4Gen ) 
		{
			// Retina
			if ( Screen.width == 2732 )
			{
				TO_ControlSize_width = 27;
				tmp = guiTexture.pixelInset;
				tmp.width = TO_ControlSize_width;
				guiTexture.pixelInset = tmp;

				TO_ControlSize_height = 135;
				tmp = guiTexture.pixelInset;
				tmp.height = TO_ControlSize_height;
				guiTexture.pixelInset = tmp;
				
				float TO_ControlLocation_y = 0;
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
				
				float TO_ControlLocation_y = 0;
				tmp = guiTexture.pixelInset;
				tmp.y = TO_ControlLocation_y;
				guiTexture.pixelInset = tmp;
			}

		}
		else if (iPhoneSettings.generation == iPhoneGeneration.iPhone6Plus || Screen.width == 1920)
		{
			TO_ControlSize_width = 16.9f;
			tmp = guiTexture.pixelInset;
			tmp.width = TO_ControlSize_width;
			guiTexture.pixelInset = tmp;
			
			TO_ControlSize_height = 59.15f;
			tmp = guiTexture.pixelInset;
			tmp.height = TO_ControlSize_height;
			guiTexture.pixelInset = tmp;
			
			// Only this branch moves x, to 10. Elsewhere x keeps its value from the component.
			int TO_ControlLocation_x = 10;
			tmp = guiTexture.pixelInset;
			tmp.x = TO_ControlLocation_x;
			guiTexture.pixelInset = tmp;
			
			float TO_ControlLocation_y = 0;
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
			
			float TO_ControlLocation_y = 0;
			tmp = guiTexture.pixelInset;
			tmp.y = TO_ControlLocation_y;
			guiTexture.pixelInset = tmp;
		}
			
		else if ( iPhoneSettings.generation == iPhoneGeneration.iPad2Gen || iPhoneSettings.generation == iPhoneGeneration.iPadMini1Gen || Screen.width == 1024 )
		{
			// iPad 2, iPad mini
			TO_ControlSize_width = 10;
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
			
			float TO_ControlLocation_y = 0;
			tmp = guiTexture.pixelInset;
			tmp.y = TO_ControlLocation_y;
			guiTexture.pixelInset = tmp;
			// 0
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
			
			float TO_ControlLocation_y = 0;
			tmp = guiTexture.pixelInset;
			tmp.y = TO_ControlLocation_y;
			guiTexture.pixelInset = tmp;
			// 0
		}
	}

	public void Awake()
	{
		guiTexture.texture = tex;
		guiTexture.enabled = true;
		// Recorded before Update starts tinting, so it stays the component's original colour.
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
		
		// Runs every frame, so the bar turns red again at once whenever ready goes back to false.
		if ( ready )
			ChangeColorGreen();
		else
			ChangeColorRed();
	}

	public void ChangeColorGreen()
	{
		guiTexture.color = defaultColor;
	}

	public void ChangeColorRed()
	{
		// Full red at alpha 0.7 keeps the bar partly see-through while ready is false.
		guiTexture.color = new Color(1.0f, 0.0f, 0.0f, 0.7f);
	}
}
