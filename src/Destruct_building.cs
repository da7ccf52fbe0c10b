/*
 * Tracks a building's health and turns collisions with the player helicopter and named projectiles
 * into damage, on the same pattern as the vehicle script but with its own PlayerPrefs keys
 * destroyed_buildings and building_Hit. On a counted weapon kill it spawns explosion and wreck
 * prefabs, calls Check for milestone awards, adds 5 achievement points, saves destroyed_buildings
 * plus one and reports each total through GameKitXT. A building with a Rigidbody is hidden and
 * made a trigger instead of destroyed. Check must run before the save, since it leaves the static
 * destroyed at the saved count that the save adds one to.
 */
using System.Collections;
using System;
using UnityEngine;

[Serializable]
public class Destruct_building : MonoBehaviour
{
	public GameObject explosion_Prefab;

	public GameObject vrak_Prefab;

	/// <summary>
	/// Starts at 20. Machine-gun rounds cost one point each and hydra rockets 5, while missiles and
	/// a fast ram zero it at once.
	/// </summary>
	public int health = 20;

	public static bool getHit;

	public U3DXT.iOS.GameKit.GameKitXT csScript;

	/// <summary>
	/// Static and shared by all buildings. After Check it holds the saved destroyed_buildings
	/// count.
	/// </summary>
	public static int destroyed;

	public static bool show_achiev;

	/// <summary>
	/// Seconds Respawn waits before showing a hidden building again.
	/// </summary>
	public static int respawnTime = 240;

	public GameObject achievement_audio;

	/// <summary>
	/// Mirrors the saved building_Hit flag, so the ramming award is given only once across
	/// sessions.
	/// </summary>
	bool chopperHit;

	public static bool hellfire_done;

	public static bool rocket_done;

	public virtual void Start()
	{
		// Looks up the _Achievements object, whose AudioSource plays on every award, and loads the
		// ramming flag.
		achievement_audio = GameObject.Find("_Achievements");
		PlayerPrefs.GetInt("destroyed_buildings");
		if (PlayerPrefs.GetInt("building_Hit") == 0)
		{
			chopperHit = false;
		}
		else
		{
			chopperHit = true;
		}
	}

	public IEnumerator Respawn()
	{
		// Undoes the hiding done at a kill by turning the renderer on again and making the
		// collider solid.
		yield return new WaitForSeconds(respawnTime);
		GetComponent<Renderer>().enabled = true;
		GetComponent<Collider>().isTrigger = false;
		yield return null;
	}

	public virtual void Achievement_10()
	{
		// Reports 20 percent on the shared building achievement and adds 100 points. The 100 and
		// 1000 awards use 60 and 100 percent with 2500 and 5000 points.
		U3DXT.iOS.GameKit.GameKitXT.ReportAchievement("osprey_destroyed_buildings", 20.0);
		U3DXT.iOS.GameKit.GameKitXT.ShowBanner("You've destroyed 10 buildings", "Good shooter!");
		_Achievement.previous_points = PlayerPrefs.GetInt("achievement_points");
		_Achievement.leaderBoard = _Achievement.previous_points + 100;
		U3DXT.iOS.GameKit.GameKitXT.ReportScore("osprey_achievement_points", _Achievement.leaderBoard);
		PlayerPrefs.SetInt("achievement_points", _Achievement.leaderBoard);
		achievement_audio.GetComponent<AudioSource>().Play();
		destroyed++;
	}

	public virtual void Achievement_100()
	{
		U3DXT.iOS.GameKit.GameKitXT.ReportAchievement("osprey_destroyed_buildings", 60.0);
		U3DXT.iOS.GameKit.GameKitXT.ShowBanner("You've destroyed 100 buildings", "You're hardcore shooter!");
		_Achievement.previous_points = PlayerPrefs.GetInt("achievement_points");
		_Achievement.leaderBoard = _Achievement.previous_points + 2500;
		U3DXT.iOS.GameKit.GameKitXT.ReportScore("osprey_achievement_points", _Achievement.leaderBoard);
		PlayerPrefs.SetInt("achievement_points", _Achievement.leaderBoard);
		achievement_audio.GetComponent<AudioSource>().Play();
		destroyed++;
	}

	public virtual void Achievement_1000()
	{
		U3DXT.iOS.GameKit.GameKitXT.ReportAchievement("osprey_destroyed_buildings", 100.0);
		U3DXT.iOS.GameKit.GameKitXT.ShowBanner("You've destroyed 1000 buildings", "You're totally insane shooter!");
		_Achievement.previous_points = PlayerPrefs.GetInt("achievement_points");
		_Achievement.leaderBoard = _Achievement.previous_points + 5000;
		U3DXT.iOS.GameKit.GameKitXT.ReportScore("osprey_achievement_points", _Achievement.leaderBoard);
		PlayerPrefs.SetInt("achievement_points", _Achievement.leaderBoard);
		achievement_audio.GetComponent<AudioSource>().Play();
		destroyed++;
	}

	/// <summary>
	/// Runs before the new total is saved, so it adds this kill to the saved count: the award comes
	/// on the 10th kill.
	/// </summary>
	public virtual void Check()
	{
		destroyed = PlayerPrefs.GetInt("destroyed_buildings") + 1;
		if (destroyed == 10)
		{
			Achievement_10();
		}
		else
		{
			if (destroyed == 100)
			{
				Achievement_100();
			}
			else
			{
				if (destroyed == 1000)
				{
					Achievement_1000();
				}
			}
		}
		// Restores destroyed to the saved count, so the caller's destroyed + 1 is the new total.
		// For example, saved 999 becomes 1000 above, Achievement_1000 runs, this line resets it to
		// 999 and the caller stores 1000.
		destroyed = PlayerPrefs.GetInt("destroyed_buildings");
	}

	public virtual void Update()
	{
	}

	public virtual void OnCollisionEnter(Collision other)
	{
		// Each if below runs on its own, so every block whose name matches is handled for one
		// collision.
		if (other.gameObject.name == "player_Helicopter")
		{
			// A building needs a relative speed above 15 to count as rammed, against 8 for
			// vehicles. The first ram ever grants a one-off award and 10 points.
			if (other.relativeVelocity.magnitude > 15)
			{
				if (!chopperHit)
				{
					U3DXT.iOS.GameKit.GameKitXT.ReportAchievement("hit_the_building", 100.0);
					U3DXT.iOS.GameKit.GameKitXT.ShowBanner("You've crashed the building!", "well done");
					_Achievement.previous_points = PlayerPrefs.GetInt("achievement_points");
					_Achievement.leaderBoard = _Achievement.previous_points + 10;
					U3DXT.iOS.GameKit.GameKitXT.ReportScore("osprey_achievement_points", _Achievement.leaderBoard);
					PlayerPrefs.SetInt("achievement_points", _Achievement.leaderBoard);
					achievement_audio.GetComponent<AudioSource>().Play();
					PlayerPrefs.SetInt("building_Hit", 1);
					chopperHit = true;
				}
				// Health minus itself is 0, so a fast ram always wrecks the building, but this
				// path neither calls Check nor saves the count.
				health -= health;
				if (health <= 0)
				{
					target_helfires.tempLocked = true;
					target_helfires.locked = false;
					UnityEngine.Object.Instantiate(explosion_Prefab, transform.position, transform.rotation);
					UnityEngine.Object.Instantiate(vrak_Prefab, transform.position, transform.rotation);
					UnityEngine.Object.Destroy(gameObject);
				}
			}
		}
		if (other.gameObject.name == "machine_gun_bullet(Clone)" || other.gameObject.name == "machine_gun_bullet" || other.gameObject.name == "machine_gun_bullet_UH60(Clone)" || other.gameObject.name == "machine_gun_bullet_UH60")
		{
			// Machine-gun rounds cost one point each, with or without Unity's Clone suffix, and
			// each counted kill adds 5 points.
			health--;
			if (health <= 0)
			{
				target_helfires.tempLocked = true;
				target_helfires.locked = false;
				UnityEngine.Object.Instantiate(explosion_Prefab, transform.position, transform.rotation);
				UnityEngine.Object.Instantiate(vrak_Prefab, transform.position, transform.rotation);
				Check();
				destroyed = PlayerPrefs.GetInt("destroyed_buildings");
				_Achievement.previous_points = PlayerPrefs.GetInt("achievement_points");
				_Achievement.leaderBoard = _Achievement.previous_points + 5;
				U3DXT.iOS.GameKit.GameKitXT.ReportScore("osprey_achievement_points", _Achievement.leaderBoard);
				PlayerPrefs.SetInt("achievement_points", _Achievement.leaderBoard);
				U3DXT.iOS.GameKit.GameKitXT.ReportScore("osprey_destroyed_buildings", destroyed + 1);
				PlayerPrefs.SetInt("destroyed_buildings", destroyed + 1);
				// Only a building with a Rigidbody is kept and hidden. One without a Rigidbody is
				// removed outright.
				if (gameObject.GetComponent<Rigidbody>())
				{
					GetComponent<Renderer>().enabled = false;
					GetComponent<Collider>().isTrigger = true;
					Prefab_destroy.movable = true;
				}
				else
				{
					UnityEngine.Object.Destroy(gameObject);
				}
			}
		}
		if (other.gameObject.name == "missile(Clone)" || other.gameObject.name == "missile")
		{
			// Missiles zero health in one hit and raise hellfire_done only while
			// _Achievement.hellfireHit_building is false.
			health -= health;
			if (health <= 0)
			{
				target_helfires.tempLocked = true;
				target_helfires.locked = false;
				UnityEngine.Object.Instantiate(explosion_Prefab, transform.position, transform.rotation);
				UnityEngine.Object.Instantiate(vrak_Prefab, transform.position, transform.rotation);
				if (!_Achievement.hellfireHit_building)
				{
					hellfire_done = true;
				}
				Check();
				destroyed = PlayerPrefs.GetInt("destroyed_buildings");
				_Achievement.previous_points = PlayerPrefs.GetInt("achievement_points");
				_Achievement.leaderBoard = _Achievement.previous_points + 5;
				U3DXT.iOS.GameKit.GameKitXT.ReportScore("osprey_achievement_points", _Achievement.leaderBoard);
				PlayerPrefs.SetInt("achievement_points", _Achievement.leaderBoard);
				U3DXT.iOS.GameKit.GameKitXT.ReportScore("osprey_destroyed_buildings", destroyed + 1);
				PlayerPrefs.SetInt("destroyed_buildings", destroyed + 1);
				if (gameObject.GetComponent<Rigidbody>())
				{
					GetComponent<Renderer>().enabled = false;
					GetComponent<Collider>().isTrigger = true;
					Prefab_destroy.movable = true;
				}
				else
				{
					UnityEngine.Object.Destroy(gameObject);
				}
			}
		}
		if (other.gameObject.name == "missile_artillery(Clone)" || other.gameObject.name == "missile_artillery")
		{
			// Artillery missiles share the one-hit rule and the hellfire_done flag.
			health -= health;
			if (health <= 0)
			{
				target_helfires.tempLocked = true;
				target_helfires.locked = false;
				UnityEngine.Object.Instantiate(explosion_Prefab, transform.position, transform.rotation);
				UnityEngine.Object.Instantiate(vrak_Prefab, transform.position, transform.rotation);
				if (!_Achievement.hellfireHit_building)
				{
					hellfire_done = true;
				}
				Check();
				destroyed = PlayerPrefs.GetInt("destroyed_buildings");
				_Achievement.previous_points = PlayerPrefs.GetInt("achievement_points");
				_Achievement.leaderBoard = _Achievement.previous_points + 5;
				U3DXT.iOS.GameKit.GameKitXT.ReportScore("osprey_achievement_points", _Achievement.leaderBoard);
				PlayerPrefs.SetInt("achievement_points", _Achievement.leaderBoard);
				U3DXT.iOS.GameKit.GameKitXT.ReportScore("osprey_destroyed_buildings", destroyed + 1);
				PlayerPrefs.SetInt("destroyed_buildings", destroyed + 1);
				if (gameObject.GetComponent<Rigidbody>())
				{
					GetComponent<Renderer>().enabled = false;
					GetComponent<Collider>().isTrigger = true;
					Prefab_destroy.movable = true;
				}
				else
				{
					UnityEngine.Object.Destroy(gameObject);
				}
			}
		}
		if (other.gameObject.name == "hydra(Clone)" || other.gameObject.name == "hydra")
		{
			// Hydra rockets take 5, so a full-health building falls on the fourth hit, and
			// rocket_done is raised while _Achievement.rocketHit_building is false.
			health -= 5;
			if (health <= 0)
			{
				target_helfires.tempLocked = true;
				target_helfires.locked = false;
				UnityEngine.Object.Instantiate(explosion_Prefab, transform.position, transform.rotation);
				UnityEngine.Object.Instantiate(vrak_Prefab, transform.position, transform.rotation);
				if (!_Achievement.rocketHit_building)
				{
					rocket_done = true;
				}
				Check();
				destroyed = PlayerPrefs.GetInt("destroyed_buildings");
				_Achievement.previous_points = PlayerPrefs.GetInt("achievement_points");
				_Achievement.leaderBoard = _Achievement.previous_points + 5;
				U3DXT.iOS.GameKit.GameKitXT.ReportScore("osprey_achievement_points", _Achievement.leaderBoard);
				PlayerPrefs.SetInt("achievement_points", _Achievement.leaderBoard);
				U3DXT.iOS.GameKit.GameKitXT.ReportScore("osprey_destroyed_buildings", destroyed + 1);
				PlayerPrefs.SetInt("destroyed_buildings", destroyed + 1);
				if (gameObject.GetComponent<Rigidbody>())
				{
					GetComponent<Renderer>().enabled = false;
					GetComponent<Collider>().isTrigger = true;
					Prefab_destroy.movable = true;
				}
				else
				{
					UnityEngine.Object.Destroy(gameObject);
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
