/*
 * On load, zeroes the shared rotor velocity and turns simulation level on.
 */
using System;
using UnityEngine;

[Serializable]
public class GUI_rotor : MonoBehaviour
{
	public Texture2D upArrow;
	public AudioClip audioClick;
	[NonSerialized]
	public static bool simLevel;

	public virtual void Awake()
	{
		useGUILayout = false;
		helicopter_script.rotor_Velocity = 0f;
		simLevel = true;
	}
}
