/*
 * Holds a down-arrow texture and click sound, and turns off the GUILayout pass on load.
 */
using System;
using UnityEngine;

[Serializable]
public class GUI_rotor_negative : MonoBehaviour
{
	public Texture2D downArrow;
	public AudioClip audioClick;

	public virtual void Awake()
	{
		useGUILayout = false;
	}
}
