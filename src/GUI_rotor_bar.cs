/*
 * Sizes and positions a thin vertical rotor bar by device generation or screen width, and hides it
 * while the FLIR view is active. Awake assigns the texture and enables it. Start then sets a
 * default 3 by 500 inset before choosing a size. Update rewrites the enabled state from
 * Flir_script.inFlir every frame, so any enabling done elsewhere is overridden on the next frame.
 */
using System;
using UnityEngine;

[Serializable]
public class GUI_rotor_bar : MonoBehaviour
{
	public Texture2D rotor_bar;

	public virtual void Start()
	{
		// This default remains when no branch below matches, for example an unlisted width on an
		// unlisted device.
		Rect pixelInset = this.guiTexture.pixelInset;
		pixelInset.width = 3;
		guiTexture.pixelInset = pixelInset;
		Rect pixelInset2 = this.guiTexture.pixelInset;
		pixelInset2.height = 500;
		guiTexture.pixelInset = pixelInset2;
		// Tests run in order and the first match wins. Each branch accepts either a device
		// generation or an exact width, so a listed device takes its branch whatever its width. A
		// 2732-wide screen gets 8.1 by 1350, which is 1.35 times the 6 by 1000 used for other
		// large screens.
		if (Screen.width > 2000 || iPhoneSettings.generation == iPhoneGeneration.iPad3Gen || iPhoneSettings.generation == iPhoneGeneration.iPad4Gen)
		{
			if (Screen.width == 2732)
			{
				Rect pixelInset3 = this.guiTexture.pixelInset;
				pixelInset3.width = 8.1f;
				guiTexture.pixelInset = pixelInset3;
				Rect pixelInset4 = this.guiTexture.pixelInset;
				pixelInset4.height = 1350;
				guiTexture.pixelInset = pixelInset4;
			}
			else
			{
				Rect pixelInset5 = this.guiTexture.pixelInset;
				pixelInset5.width = 6;
				guiTexture.pixelInset = pixelInset5;
				Rect pixelInset6 = this.guiTexture.pixelInset;
				pixelInset6.height = 1000;
				guiTexture.pixelInset = pixelInset6;
			}
		}
		else if (iPhoneSettings.generation == iPhoneGeneration.iPhone6Plus || Screen.width == 1920)
		{
			// Only the 1920 and 1334 branches move the transform, and GUITexture positions are
			// viewport fractions, so y = 0.16 sits 16% up from the bottom.
			Vector3 position = this.transform.position;
			position.y = 0.16f;
			transform.position = position;
			Rect pixelInset7 = this.guiTexture.pixelInset;
			pixelInset7.width = 5.07f;
			guiTexture.pixelInset = pixelInset7;
			Rect pixelInset8 = this.guiTexture.pixelInset;
			pixelInset8.height = 726.7f;
			guiTexture.pixelInset = pixelInset8;
		}
		else if (iPhoneSettings.generation == iPhoneGeneration.iPhone6 || Screen.width == 1334)
		{
			Vector3 position3 = this.transform.position;
			position3.y = 0.18f;
			transform.position = position3;
			Vector3 position5 = this.transform.position;
			position5.x = 0.048f;
			transform.position = position5;
			Rect pixelInset9 = this.guiTexture.pixelInset;
			pixelInset9.width = 3.51f;
			guiTexture.pixelInset = pixelInset9;
			Rect pixelInset10 = this.guiTexture.pixelInset;
			pixelInset10.height = 468;
			guiTexture.pixelInset = pixelInset10;
		}
		else if (iPhoneSettings.generation == iPhoneGeneration.iPad2Gen || iPhoneSettings.generation == iPhoneGeneration.iPadMini1Gen || Screen.width == 1024)
		{
			// These sizes equal the default set at the top of Start.
			Rect pixelInset11 = this.guiTexture.pixelInset;
			pixelInset11.width = 3;
			guiTexture.pixelInset = pixelInset11;
			Rect pixelInset12 = this.guiTexture.pixelInset;
			pixelInset12.height = 500;
			guiTexture.pixelInset = pixelInset12;
		}
		else if (iPhoneSettings.generation == iPhoneGeneration.iPhone5 || Screen.width == 1136)
		{
			Rect pixelInset13 = this.guiTexture.pixelInset;
			pixelInset13.width = 3;
			guiTexture.pixelInset = pixelInset13;
			Rect pixelInset14 = this.guiTexture.pixelInset;
			pixelInset14.height = 450;
			guiTexture.pixelInset = pixelInset14;
		}
		else if (iPhoneSettings.generation == iPhoneGeneration.iPhone4 || iPhoneSettings.generation == iPhoneGeneration.iPhone4S || iPhoneSettings.generation == iPhoneGeneration.iPodTouch4Gen || iPhoneSettings.generation == iPhoneGeneration.iPodTouch5Gen || Screen.width == 960)
		{
			// The 960 branch repeats the 1136 size of 3 by 450.
			Rect pixelInset15 = this.guiTexture.pixelInset;
			pixelInset15.width = 3;
			guiTexture.pixelInset = pixelInset15;
			Rect pixelInset16 = this.guiTexture.pixelInset;
			pixelInset16.height = 450;
			guiTexture.pixelInset = pixelInset16;
		}
	}

    public virtual void Awake()
	{
		guiTexture.texture = rotor_bar;
		GetComponent<GUITexture>().enabled = true;
	}

	public virtual void Update()
	{
		if (Flir_script.inFlir)
		{
			GetComponent<GUITexture>().enabled = false;
		}
		else
		{
			GetComponent<GUITexture>().enabled = true;
		}
	}
}
