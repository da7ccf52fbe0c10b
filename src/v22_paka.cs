using System;
using UnityEngine;

/// <summary>
/// Only the static state that the scripts here read and write; the rest of this script is not in
/// this repository.
/// </summary>
[Serializable]
public class v22_paka : MonoBehaviour
{
	[NonSerialized]
	public static int current_mode;
}
