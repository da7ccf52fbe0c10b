using System;
using UnityEngine;

/// <summary>
/// Only the static state that the scripts here read and write; the rest of this script is not in
/// this repository.
/// </summary>
[Serializable]
public class Mission1 : MonoBehaviour
{
	[NonSerialized]
	public static int mission;

	[NonSerialized]
	public static string location;
}
