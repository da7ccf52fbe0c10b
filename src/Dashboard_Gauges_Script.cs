using System;
using UnityEngine;

/// <summary>
/// Only the static state that the scripts here read and write; the rest of this script is not in
/// this repository.
/// </summary>
[Serializable]
public class Dashboard_Gauges_Script : MonoBehaviour
{
	[NonSerialized]
	public static RaycastHit groundHit;

	[NonSerialized]
	public static int vyskaInt;

	[NonSerialized]
	public static int rychlostInt;
}
