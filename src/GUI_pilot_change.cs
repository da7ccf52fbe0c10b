/*
 * Sizes a square on-screen button to the screen width at start, shows it only while in the cockpit
 * with the helicopter not crashed, and raises the shared click flag briefly when it is clicked.
 * Start chooses the size once. Update polls the mouse every frame. Delay clears the flag 0.05
 * seconds later, so code reading click sees it true only for that short window.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class GUI_pilot_change : MonoBehaviour
{
	public Texture2D tex;
	[NonSerialized]
	public static bool click;

	public virtual void Start()
	{
		// Only exact widths match the middle cases: above 2000 gives 160, 1920 gives 135.2, 1334
		// gives 93.6, and 1024 and every other width give 80 (for example, 1919 gets 80).
		if (Screen.width > 2000)
		{
			// Rect is a struct, so the inset is copied, changed and assigned back; width and
			// height each take their own round trip.
			Rect pixelInset = this.guiTexture.pixelInset;
			pixelInset.width = 160;
			guiTexture.pixelInset = pixelInset;
			Rect pixelInset2 = this.guiTexture.pixelInset;
			pixelInset2.height = 160;
			guiTexture.pixelInset = pixelInset2;
		}
		else if (Screen.width == 1920)
		{
			Rect pixelInset3 = this.guiTexture.pixelInset;
			pixelInset3.width = 135.2f;
			guiTexture.pixelInset = pixelInset3;
			Rect pixelInset4 = this.guiTexture.pixelInset;
			pixelInset4.height = 135.2f;
			guiTexture.pixelInset = pixelInset4;
		}
		else if (Screen.width == 1334)
		{
			Rect pixelInset5 = this.guiTexture.pixelInset;
			pixelInset5.width = 93.6f;
			guiTexture.pixelInset = pixelInset5;
			Rect pixelInset6 = this.guiTexture.pixelInset;
			pixelInset6.height = 93.6f;
			guiTexture.pixelInset = pixelInset6;
		}
		else if (Screen.width == 1024)
		{
			Rect pixelInset7 = this.guiTexture.pixelInset;
			pixelInset7.width = 80;
			guiTexture.pixelInset = pixelInset7;
			Rect pixelInset8 = this.guiTexture.pixelInset;
			pixelInset8.height = 80;
			guiTexture.pixelInset = pixelInset8;
		}
		else
		{
			Rect pixelInset9 = this.guiTexture.pixelInset;
			pixelInset9.width = 80;
			guiTexture.pixelInset = pixelInset9;
			Rect pixelInset10 = this.guiTexture.pixelInset;
			pixelInset10.height = 80;
			guiTexture.pixelInset = pixelInset10;
		}
		guiTexture.texture = tex;
	}

	public virtual void Update()
	{
		if (Flir_script.inCockpit && helicopter_script.crashedHelicopter == false)
		{
			GetComponent<GUITexture>().enabled = true;
			if (Input.GetMouseButtonDown(0) && GetComponent<GUITexture>().HitTest(Input.mousePosition))
			{
				click = true;
				// Each click starts its own Delay, so with two clicks within 0.05 seconds the
				// first coroutine to finish clears the flag.
				StartCoroutine(Delay());
			}
		}
		else
		{
			GetComponent<GUITexture>().enabled = false;
		}
	}

	public virtual IEnumerator Delay()
	{
		yield return new WaitForSeconds(0.05f);
		click = false;
	}
}
