/*
 * Sizes and places a fire button by screen width at start, swaps its texture for an empty one
 * while the FLIR view is active, and sets the shared shooting flag when a touch rests on the
 * button. Awake runs before Start, so the normal texture and a false flag are set first and the
 * inset is adjusted afterwards. Nothing in this class clears shooting again; once it is true,
 * later touches leave it unchanged. Update reassigns the texture every frame from
 * Flir_script.inFlir, so the swap follows the view with no extra state.
 */
using System;
using UnityEngine;

[Serializable]
public class GUI_rockets : MonoBehaviour
{
	public Texture2D tex;
	public Texture2D tex_none;
	[NonSerialized]
	public static bool shooting;

	public virtual void Start()
	{
		// Widths above 2000 split into exactly 2732 and the rest, and 2732 gets 253.8 by 167.4,
		// which is 1.35 times the 188 by 124 used otherwise. The 1920, 1334 and 1136 widths also
		// move the inset origin. The 960 width and any unmatched width change only the size.
		if (Screen.width > 2000)
		{
			if (Screen.width == 2732)
			{
				Rect pixelInset = this.guiTexture.pixelInset;
				pixelInset.width = 253.8f;
				guiTexture.pixelInset = pixelInset;
				Rect pixelInset2 = this.guiTexture.pixelInset;
				pixelInset2.height = 167.4f;
				guiTexture.pixelInset = pixelInset2;
			}
			else
			{
				Rect pixelInset3 = this.guiTexture.pixelInset;
				pixelInset3.width = 188;
				guiTexture.pixelInset = pixelInset3;
				Rect pixelInset4 = this.guiTexture.pixelInset;
				pixelInset4.height = 124;
				guiTexture.pixelInset = pixelInset4;
			}
		}
		else if (Screen.width == 1920)
		{
			Rect pixelInset5 = this.guiTexture.pixelInset;
			// Negative x and y shift the inset's lower-left corner left and down from the object's
			// screen position.
			pixelInset5.x = -32.11f;
			guiTexture.pixelInset = pixelInset5;
			Rect pixelInset6 = this.guiTexture.pixelInset;
			pixelInset6.y = -28.73f;
			guiTexture.pixelInset = pixelInset6;
			Rect pixelInset7 = this.guiTexture.pixelInset;
			pixelInset7.width = 185.9f;
			guiTexture.pixelInset = pixelInset7;
			Rect pixelInset8 = this.guiTexture.pixelInset;
			pixelInset8.height = 126.75f;
			guiTexture.pixelInset = pixelInset8;
		}
		else if (Screen.width == 1334)
		{
			Rect pixelInset9 = this.guiTexture.pixelInset;
			pixelInset9.x = -22.23f;
			guiTexture.pixelInset = pixelInset9;
			Rect pixelInset10 = this.guiTexture.pixelInset;
			pixelInset10.y = -19.89f;
			guiTexture.pixelInset = pixelInset10;
			Rect pixelInset11 = this.guiTexture.pixelInset;
			pixelInset11.width = 128.7f;
			guiTexture.pixelInset = pixelInset11;
			Rect pixelInset12 = this.guiTexture.pixelInset;
			pixelInset12.height = 87.75f;
			guiTexture.pixelInset = pixelInset12;
		}
		else if (Screen.width == 1136)
		{
			Rect pixelInset13 = this.guiTexture.pixelInset;
			pixelInset13.x = -19;
			guiTexture.pixelInset = pixelInset13;
			Rect pixelInset14 = this.guiTexture.pixelInset;
			pixelInset14.y = -17;
			guiTexture.pixelInset = pixelInset14;
			Rect pixelInset15 = this.guiTexture.pixelInset;
			pixelInset15.width = 110;
			guiTexture.pixelInset = pixelInset15;
			Rect pixelInset16 = this.guiTexture.pixelInset;
			pixelInset16.height = 75;
			guiTexture.pixelInset = pixelInset16;
		}
		else if (Screen.width == 960)
		{
			Rect pixelInset17 = this.guiTexture.pixelInset;
			pixelInset17.width = 110;
			guiTexture.pixelInset = pixelInset17;
			Rect pixelInset18 = this.guiTexture.pixelInset;
			pixelInset18.height = 75;
			guiTexture.pixelInset = pixelInset18;
		}
		else
		{
			// The fallback covers every width not listed above, including 1024.
			Rect pixelInset19 = this.guiTexture.pixelInset;
			pixelInset19.width = 94;
			guiTexture.pixelInset = pixelInset19;
			Rect pixelInset20 = this.guiTexture.pixelInset;
			pixelInset20.height = 62;
			guiTexture.pixelInset = pixelInset20;
		}
	}

	public virtual void Awake()
	{
		guiTexture.texture = tex;
		shooting = false;
	}

	public virtual void Update()
	{
		if (Flir_script.inFlir == false)
		{
			guiTexture.texture = tex;
			foreach (Touch touch in Input.touches)
			{
				// Only touches in the Stationary phase count, so a finger that has just landed or
				// is moving sets nothing until it holds still for a frame.
				if (touch.phase == TouchPhase.Stationary && GetComponent<GUITexture>().HitTest(touch.position) && shooting == false)
				{
					shooting = true;
				}
			}
		}
		else
		{
			guiTexture.texture = tex_none;
		}
	}
}
