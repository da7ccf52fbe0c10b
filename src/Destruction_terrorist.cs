using System;
using UnityEngine;

/// <summary>
/// Only the static state that the scripts here read and write; the rest of this script is not in
/// this repository.
/// </summary>
[Serializable]
public class Destruction_terrorist : MonoBehaviour
{
	[NonSerialized]
	public static float hitTime;
}
