using System;
using UnityEngine;

/// <summary>
/// Only the static state that the scripts here read and write; the rest of this script is not in
/// this repository.
/// </summary>
[Serializable]
public class _Achievement : MonoBehaviour
{
	[NonSerialized]
	public static int previous_points;

	[NonSerialized]
	public static int leaderBoard;

	[NonSerialized]
	public static bool hellfireHit;

	[NonSerialized]
	public static bool rocketHit;

	[NonSerialized]
	public static bool hellfireHit_building;

	[NonSerialized]
	public static bool rocketHit_building;
}
