/*
 * Shows a right-arrow touch button that, while a finger rests or slides on it, greys its texture
 * and sets helicopter_script.tailRotorDirection to 1. Start sizes and places the texture for the
 * current screen or device, Awake stores the untinted colour, and Update rebuilds the pressed
 * state every frame. The static touched flag is shared with GUI_tail_rotor_negative. When both
 * buttons are held and Dashboard_Gauges_Script.vyskaInt is at most 2, the direction is set to 0
 * and the button turns dark red.
 */
using System;
using UnityEngine;

[Serializable]
public class GUI_tail_rotor : MonoBehaviour
{
	public Texture2D rightArrow;

	[NonSerialized]
	public static bool touched;

	[NonSerialized]
	public static bool multiTouchEnabled;

	private Color defaultColor;

	public virtual void Start()
	{
		Rect inset = guiTexture.pixelInset;
		// Branches are tried in order and the first match wins, so any screen wider than 2000
		// pixels lands here before the exact-width checks. If no branch matches, the inset already
		// on the GUITexture is kept.
		if ((Screen.width > 2000) || (iPhoneSettings.generation == iPhoneGeneration.iPad3Gen) || (iPhoneSettings.generation == iPhoneGeneration.iPad4Gen))
		{
			if (Screen.width == 2732)
			{
				inset.x = +533.600F;
				inset.y = -1040.520F;
				inset.width = 533.600F;
				inset.height = 341.504F;
			}
			else
			{
				inset.x = +400;
				inset.y = -780;

				inset.width = 400;
				inset.height = 256;
			}
		}
		else if (Screen.width == 1920)
		{
			inset.x = +371.800F;
			inset.y = -557.7F;

			inset.width = 338.000F;
			inset.height = 216.32F;
		}
		else if (Screen.width == 1600)
		{
			inset.x = +330.000F;
			inset.y = -495;

			inset.width = 300.000F;
			inset.height = 192;
		}
		else if (Screen.width == 1440)
		{
			inset.x = +286;
			inset.y = -462;

			inset.width = 260.000F;
			inset.height = 166.4F;
		}
		else if ((iPhoneSettings.generation == iPhoneGeneration.iPad2Gen) || (iPhoneSettings.generation == iPhoneGeneration.iPadMini1Gen))
		{
			inset.x = +200;
			inset.y = -390;

			inset.width = +200;
			inset.height = +128;
		}
		else if ((iPhoneSettings.generation == iPhoneGeneration.iPhone5) || (Screen.width == 1136))
		{
			inset.x = +220;
			inset.y = -330;

			inset.width = +200;
			inset.height = +128;
		}
		else if ((Screen.width == 1024) && (Screen.height == 600))
		{
			inset.x = +150;
			inset.y = -300;

			inset.width = +200;
			inset.height = +128;
		}
		else if ((iPhoneSettings.generation == iPhoneGeneration.iPhone4) || (iPhoneSettings.generation == iPhoneGeneration.iPhone4S) || (iPhoneSettings.generation == iPhoneGeneration.iPodTouch4Gen) || (iPhoneSettings.generation == iPhoneGeneration.iPodTouch5Gen) || (Screen.width == 960))
		{
			inset.x = +150;
			inset.y = -330;

			inset.width = +200;
			inset.height = +128;
		}
		guiTexture.pixelInset = inset;
		touched = false;
	}

	public virtual void Awake()
	{
		useGUILayout = false;
		guiTexture.enabled = true;
		guiTexture.texture = rightArrow;
		// Captured before Update ever tints the texture, so each frame can restore the untinted
		// colour.
		defaultColor = guiTexture.color;
		multiTouchEnabled = true;
	}

	public virtual void Update()
	{
		if (!Pause_script.pauseValue)
		{
			if (!Flir_script.inFlir)
			{
				guiTexture.enabled = true;
				guiTexture.color = defaultColor;
				// Cleared before the loop so a lifted finger stops counting on the next frame. The
				// direction value itself is not reset here or when paused.
				touched = false;
				foreach (Touch touch in Input.touches)
				{
					if (touch.phase == TouchPhase.Stationary || touch.phase == TouchPhase.Moved)
					{
						if (guiTexture.HitTest(touch.position))
						{
							guiTexture.color = Color.gray;
							helicopter_script.tailRotorDirection = 1;
							touched = true;
						}
						// Reads the other button's flag, which holds this frame's or the previous
						// frame's value depending on which Update runs first.
						if (touched && GUI_tail_rotor_negative.touched && Dashboard_Gauges_Script.vyskaInt <= 2)
						{
							helicopter_script.tailRotorDirection = 0;
							guiTexture.color = new Color(0.3f, 0f, 0f, 0.6f);
						}
					}
					else
					{
						// A touch in another phase, such as Began or Ended, also clears touched.
						touched = false;
					}
				}
			}
			else
			{
				guiTexture.enabled = false;
			}
		}
		else
		{
			guiTexture.enabled = false;
		}
	}

	public virtual void Main()
	{
	}
}
