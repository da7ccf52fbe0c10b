using System;
using UnityEngine;

/// <summary>
/// Only the static state that the scripts here read and write; the rest of this script is not in
/// this repository.
/// </summary>
[Serializable]
public class Flir_script : MonoBehaviour
{
	[NonSerialized]
	public static bool inCockpit;

	[NonSerialized]
	public static bool inFlir;

	[NonSerialized]
	public static bool inThird;
}
