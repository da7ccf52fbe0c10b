/*
 * Shows a return warning whenever the shared wrongPosition flag is set and the game is not over,
 * and hides it when the flag is clear. Delay waits 25 seconds and records whether the flag is
 * still set in wrongPositionTooLong. In sim level, a flag still set ends the flight.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class GUI_return : MonoBehaviour
{
	public Texture2D guiReturn;
	[NonSerialized]
	public static bool wrongPosition;
	[NonSerialized]
	public static bool wrongPositionTooLong;

	public virtual void Awake()
	{
		useGUILayout = false;
		GetComponent<GUITexture>().enabled = false;
		wrongPosition = false;
		wrongPositionTooLong = false;
	}

	public virtual void Update()
	{
		if (wrongPosition)
		{
			// When the game is over, the texture's enabled state is left as it was.
			if (!GUI_GameOver.gameOver)
			{
				GetComponent<GUITexture>().enabled = true;
				guiTexture.texture = guiReturn;
			}
		}
		else
		{
			GetComponent<GUITexture>().enabled = false;
		}
	}

	public virtual IEnumerator Delay()
	{
		yield return new WaitForSeconds(25);
		GetComponent<GUITexture>().enabled = false;
		if (wrongPosition)
		{
			wrongPositionTooLong = true;
			if (GUI_rotor.simLevel)
			{
				// Destroy takes effect at the end of the frame, so the crash and rotor lines below
				// still run.
				Destroy(gameObject);
				helicopter_script.crashedHelicopter = true;
				if (helicopter_script.rotor_Velocity != 0)
				{
					helicopter_script.rotor_Velocity = 0.3f;
				}
			}
		}
		else
		{
			wrongPositionTooLong = false;
		}
	}
}
