/*
 * Shows a rotor hint during the tutorial once the calibration note has been dismissed, and hides
 * it in every other case. guiRotor_clicked stops the hint from being re-enabled every frame. A
 * rotor velocity of exactly 0.4 cancels the hint through guiRotor_note_cancel.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class GUI_rotor_note : MonoBehaviour
{
	public Texture2D guiRotor_note;
	[NonSerialized]
	public static bool guiRotor_note_cancel;
	[NonSerialized]
	public static bool guiRotor_clicked;

	public virtual void Awake()
	{
		guiRotor_note_cancel = false;
		guiRotor_clicked = false;
		GetComponent<GUITexture>().enabled = false;
		useGUILayout = false;
	}

	public virtual void Update()
	{
		if (Tutorial.tutorialOn)
		{
			if (GUI_calibrate_note.calibrateNoteCancel)
			{
				if (Pause_script.pauseValue == false)
				{
					// Because the flag stays true after the first showing, the hint is not shown
					// again after pausing and unpausing.
					if (guiRotor_clicked == false)
					{
						GetComponent<GUITexture>().enabled = true;
						guiTexture.texture = guiRotor_note;
						guiRotor_clicked = true;
					}
				}
				else
				{
					GetComponent<GUITexture>().enabled = false;
				}
				if (helicopter_script.rotor_Velocity == 0.4f)
				{
					guiRotor_clicked = true;
					guiRotor_note_cancel = true;
					GetComponent<GUITexture>().enabled = false;
				}
				else if (!(Dashboard_Gauges_Script.groundHit.distance <= 1))
				{
					GetComponent<GUITexture>().enabled = false;
				}
			}
			else
			{
				GetComponent<GUITexture>().enabled = false;
			}
		}
		else
		{
			GetComponent<GUITexture>().enabled = false;
		}
	}

	public virtual IEnumerator Delay()
	{
		// A zero-second wait still yields, so the texture appears on the next frame rather than
		// immediately.
		yield return new WaitForSeconds(0);
		GetComponent<GUITexture>().enabled = true;
		guiTexture.texture = guiRotor_note;
	}
}
