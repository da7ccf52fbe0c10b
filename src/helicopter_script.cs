using System;
using UnityEngine;

/// <summary>
/// Only the static state that the scripts here read and write; the rest of this script is not in
/// this repository.
/// </summary>
[Serializable]
public class helicopter_script : MonoBehaviour
{
	[NonSerialized]
	public static float rotor_Velocity;

	[NonSerialized]
	public static bool crashedHelicopter;

	[NonSerialized]
	public static int tailRotorDirection;
}
