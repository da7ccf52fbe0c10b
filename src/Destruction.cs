/*
 * Once any code sets the static getHit, each Update spawns an explosion here and destroys the
 * object named Nakladak. Awake clears the flag.
 */
using System;
using UnityEngine;

[Serializable]
public class Destruction : MonoBehaviour
{
	public GameObject explosion_Prefab;

	public static bool getHit;

	public virtual void Awake()
	{
		getHit = false;
	}

	public virtual void Update()
	{
		if (getHit)
		{
			UnityEngine.Object.Instantiate(explosion_Prefab, transform.position, transform.rotation);
			UnityEngine.Object.Destroy(GameObject.Find("Nakladak"));
		}
	}

	public virtual void Main()
	{
	}
}
