using System;
using UnityEngine;

/// <summary>
/// Only the static state that the scripts here read and write; the rest of this script is not in
/// this repository.
/// </summary>
[Serializable]
public class target_helfires : MonoBehaviour
{
	[NonSerialized]
	public static bool tempLocked;

	[NonSerialized]
	public static bool locked;

	[NonSerialized]
	public static bool target1;

	[NonSerialized]
	public static bool target2;

	[NonSerialized]
	public static bool target3;

	[NonSerialized]
	public static int curtarget;
}
