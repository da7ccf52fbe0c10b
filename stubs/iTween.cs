// Stand-in for the iTween tween library (a Unity plug-in that no registry serves). Nothing here
// starts a tween, so Stop has no tween to stop on the object; it says that it was asked to.
using System;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public static void Stop(GameObject target)
	{
		Console.WriteLine("iTween.Stop " + target.name);
	}
}
