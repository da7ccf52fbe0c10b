/*
 * Keeps a radar texture hidden from load. Once Delay is started, it waits 2 seconds, beeps, shows
 * the texture and sets show, then hides the texture 5 seconds later.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class GUI_radar : MonoBehaviour
{
	public Texture2D guiRadar;
	public AudioSource audioBeep;
	public bool show;
	public bool shown;

	public virtual void Awake()
	{
		useGUILayout = false;
		GetComponent<GUITexture>().enabled = false;
		show = false;
		shown = false;
	}

	public virtual IEnumerator Delay()
	{
		yield return new WaitForSeconds(2);
		audioBeep.Play();
		GetComponent<GUITexture>().enabled = true;
		guiTexture.texture = guiRadar;
		show = true;
		// Waits one extra frame before the 5-second hold begins.
		yield return null;
		yield return new WaitForSeconds(5);
		GetComponent<GUITexture>().enabled = false;
	}
}
