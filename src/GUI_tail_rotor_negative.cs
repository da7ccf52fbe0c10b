/*
 * Shows the left-arrow counterpart of GUI_tail_rotor: while a finger rests or slides on it, the
 * texture turns grey and helicopter_script.tailRotorDirection is set to 2. Start places it as the
 * mirror image of the right arrow. Update clears and rebuilds the static touched flag each frame
 * and hides the button while paused or in Flir mode. If both arrows are held and
 * Dashboard_Gauges_Script.vyskaInt is at most 2, the direction is set to 0 and the texture is
 * tinted dark red.
 */
using System;
using UnityEngine;
[Serializable]
public class GUI_tail_rotor_negative : MonoBehaviour
{
	public Texture2D leftArrow;

	[NonSerialized]
	public static bool touched;

	[NonSerialized]
	public static bool multiTouchEnabled;

	private Color defaultColor;

	public virtual void Awake()
	{
		useGUILayout = false;
		guiTexture.enabled = true;
		guiTexture.texture = leftArrow;
		// Saved before any tint so Update can put the texture back to its resting colour each
		// frame.
		defaultColor = guiTexture.color;
		multiTouchEnabled = true;
	}

	public virtual void Start()
	{
		Rect inset = guiTexture.pixelInset;
		// Each x puts this button just left of the right arrow, at minus that button's x plus its
		// width. At width 1920 that gives -(371.8 + 338) = -709.8, and at 2732 it gives -(533.6 +
		// 533.6) = -1067.2. Sizes match the right arrow branch for branch.
		if ((Screen.width > 2000) || (iPhoneSettings.generation == iPhoneGeneration.iPad3Gen) || (iPhoneSettings.generation == iPhoneGeneration.iPad4Gen))
		{
			if (Screen.width == 2732)
			{
				inset.x = -1067.200F;
				inset.y = -1040.520F;
				inset.width = +533.600F;
				inset.height = +341.504F;
			}
			else
			{
				inset.x = -400 * 2;
				inset.y = -780;

				inset.width = 400;
				inset.height = 256;
			}
		}
		else if (Screen.width == 1920)
		{
			inset.x = -709.8F;
			inset.y = -557.7F;

			inset.width = +338.000F;
			inset.height = +216.32F;
		}
		else if (Screen.width == 1600)
		{
			inset.x = -630.000F;
			inset.y = -495;

			inset.width = +300.000F;
			inset.height = +192;
		}
		else if (Screen.width == 1440)
		{
			inset.x = -546.000F;
			inset.y = -462;

			inset.width = +260.000F;
			inset.height = +166.4F;
		}
		else if ((iPhoneSettings.generation == iPhoneGeneration.iPad2Gen) || (iPhoneSettings.generation == iPhoneGeneration.iPadMini1Gen))
		{
			inset.x = -400;
			inset.y = -390;

			inset.width = +200;
			inset.height = +128;
		}
		else if ((iPhoneSettings.generation == iPhoneGeneration.iPhone5) || (Screen.width == 1136))
		{
			inset.x = -420;
			inset.y = -330;

			inset.width = +200;
			inset.height = +128;
		}
		else if ((Screen.width == 1024) && (Screen.height == 600))
		{
			inset.x = -350;
			inset.y = -300;

			inset.width = +200;
			inset.height = +128;
		}
		else if ((iPhoneSettings.generation == iPhoneGeneration.iPhone4) || (iPhoneSettings.generation == iPhoneGeneration.iPhone4S) || (iPhoneSettings.generation == iPhoneGeneration.iPodTouch4Gen) || (iPhoneSettings.generation == iPhoneGeneration.iPodTouch5Gen) || (Screen.width == 960))
		{
			inset.x = -350;
			inset.y = -330;

			inset.width = +200;
			inset.height = +128;
		}
		guiTexture.pixelInset = inset;
		touched = false;
	}

	public virtual void Update()
	{
		if (!Pause_script.pauseValue)
		{
			if (!Flir_script.inFlir)
			{
				guiTexture.color = defaultColor;
				guiTexture.enabled = true;
				touched = false;
				foreach (Touch touch in Input.touches)
				{
					// Only Stationary and Moved touches count as holding. A qualifying touch that
					// misses the texture leaves touched unchanged.
					if (touch.phase == TouchPhase.Stationary || touch.phase == TouchPhase.Moved)
					{
						if (guiTexture.HitTest(touch.position))
						{
							guiTexture.color = Color.gray;
							helicopter_script.tailRotorDirection = 2;
							touched = true;
						}
						// The other button's flag may hold this frame's or the previous frame's
						// value, depending on which Update runs first.
						if (touched && GUI_tail_rotor.touched && Dashboard_Gauges_Script.vyskaInt <= 2)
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
