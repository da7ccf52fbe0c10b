/*
 * Tracks a vehicle's health and turns collisions with named projectiles, the player helicopter and
 * sniper hits into damage. OnCollisionEnter picks a damage rule for each colliding object. On a
 * counted kill it spawns explosion and wreck prefabs, calls Check for milestone awards, adds
 * achievement points, saves destroyed_vehicles plus one in PlayerPrefs and reports each total
 * through GameKitXT. A kill then either destroys the object or, for rig vehicles outside
 * tank_mission, hides it so that Update starts Respawn. The static fields are shared by every
 * instance, so Check must run before each save that adds one to destroyed.
 */
using System.Collections;
using System;
using UnityEngine;

[Serializable]
public class Destruct : MonoBehaviour
{
	public GameObject explosion_Prefab;

	public GameObject vrak_Prefab;

	/// <summary>
	/// Starts at 20. Bullets and machine-gun rounds cost one point each, hydra rockets 5 and
	/// TakeDamage 4, while missiles or a fast ram zero it outright. Update resets a hidden rig
	/// vehicle to 3.
	/// </summary>
	public int health = 20;

	/// <summary>
	/// Static, so one instance setting it stops tweens for every vehicle in Update, and each Awake
	/// clears it for all.
	/// </summary>
	public static bool getHit;

	public U3DXT.iOS.GameKit.GameKitXT csScript;

	/// <summary>
	/// Shared working value: after Check it holds the saved destroyed_vehicles count, and the kill
	/// paths add one to that before saving.
	/// </summary>
	public static int destroyed;

	public static bool show_achiev;

	/// <summary>
	/// Seconds Respawn waits before showing a hidden vehicle again.
	/// </summary>
	public static int respawnTime = 240;

	public GameObject achievement_audio;

	/// <summary>
	/// Mirrors the saved chopper_Hit flag, so the ramming award is granted only once across
	/// sessions.
	/// </summary>
	bool chopperHit;

	public static bool hellfire_done;

	public static bool rocket_done;

	/// <summary>
	/// Set in Awake. When true, a kill hides the vehicle instead of destroying it, unless
	/// tank_mission is set.
	/// </summary>
	public bool rig;

	/// <summary>
	/// Keeps Bullet_impact from spawning a second explosion and wreck when several sniper
	/// coroutines finish.
	/// </summary>
	bool killed;

	public bool tank_mission;

	public virtual void Awake()
	{
		achievement_audio = GameObject.Find("_Achievements");
		PlayerPrefs.GetInt("destroyed_vehicles");
		if (PlayerPrefs.GetInt("chopper_Hit") == 0)
		{
			chopperHit = false;
		}
		else
		{
			chopperHit = true;
		}
		getHit = false;
		// rig needs a Rigidbody and is turned off in mission8 and mission11, so counted kills
		// there destroy the object.
		if (gameObject.GetComponent<Rigidbody>())
		{
			if (Application.loadedLevelName == "mission8" || Application.loadedLevelName == "mission11")
			{
				rig = false;
			}
			else
			{
				rig = true;
			}
		}
		else
		{
			rig = false;
		}
	}

	public IEnumerator Respawn()
	{
		// Mission 2 vehicles stay hidden. Otherwise this undoes the hiding done at a kill, turning
		// the renderer back on and making the collider solid, with health already reset to 3 by
		// Update.
		if (target_waypoint.missionNr != 2)
		{
			yield return new WaitForSeconds(respawnTime);
			GetComponent<Renderer>().enabled = true;
			GetComponent<Collider>().isTrigger = false;
			yield return null;
		}
	}

	public virtual void Achievement_10()
	{
		// Reports 20 percent on the shared vehicle achievement and adds 100 to the saved
		// achievement_points before reporting the new total. The 100 and 1000 awards follow the
		// same steps with 60 and 100 percent and 5000 and 10000 points.
		U3DXT.iOS.GameKit.GameKitXT.ReportAchievement("osprey_destroyed_vehicles", 20.0);
		U3DXT.iOS.GameKit.GameKitXT.ShowBanner("You've destroyed 10 vehicles", "Good shooter!");
		_Achievement.previous_points = PlayerPrefs.GetInt("achievement_points");
		_Achievement.leaderBoard = _Achievement.previous_points + 100;
		U3DXT.iOS.GameKit.GameKitXT.ReportScore("osprey_achievement_points", _Achievement.leaderBoard);
		PlayerPrefs.SetInt("achievement_points", _Achievement.leaderBoard);
		achievement_audio.GetComponent<AudioSource>().Play();
		destroyed++;
	}

	public virtual void Achievement_100()
	{
		U3DXT.iOS.GameKit.GameKitXT.ReportAchievement("osprey_destroyed_vehicles", 60.0);
		U3DXT.iOS.GameKit.GameKitXT.ShowBanner("You've destroyed 100 vehicles", "You're hardcore shooter!");
		_Achievement.previous_points = PlayerPrefs.GetInt("achievement_points");
		_Achievement.leaderBoard = _Achievement.previous_points + 5000;
		U3DXT.iOS.GameKit.GameKitXT.ReportScore("osprey_achievement_points", _Achievement.leaderBoard);
		PlayerPrefs.SetInt("achievement_points", _Achievement.leaderBoard);
		achievement_audio.GetComponent<AudioSource>().Play();
		destroyed++;
	}

	public virtual void Achievement_1000()
	{
		U3DXT.iOS.GameKit.GameKitXT.ReportAchievement("osprey_destroyed_vehicles", 100.0);
		U3DXT.iOS.GameKit.GameKitXT.ShowBanner("You've destroyed 1000 vehicles", "You're totally insane!");
		_Achievement.previous_points = PlayerPrefs.GetInt("achievement_points");
		_Achievement.leaderBoard = _Achievement.previous_points + 10000;
		U3DXT.iOS.GameKit.GameKitXT.ReportScore("osprey_achievement_points", _Achievement.leaderBoard);
		PlayerPrefs.SetInt("achievement_points", _Achievement.leaderBoard);
		achievement_audio.GetComponent<AudioSource>().Play();
		destroyed++;
	}

	/// <summary>
	/// Runs before the caller saves the new total, so it adds this kill to the saved count: the
	/// achievement fires on the 10th kill.
	/// </summary>
	public virtual void Check()
	{
		destroyed = PlayerPrefs.GetInt("destroyed_vehicles") + 1;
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
		// Puts destroyed back to the saved count, so callers save destroyed + 1. For example,
		// saved 99 becomes 100 above, Achievement_100 runs, this line resets it to 99 and the
		// caller stores 100.
		destroyed = PlayerPrefs.GetInt("destroyed_vehicles");
	}

	public virtual void Update()
	{
		// A rig vehicle hidden by a kill sits at zero or below. Starting Respawn once and setting
		// health to 3 keeps this branch from firing again on the next frame.
		if (rig && health <= 0)
		{
			getHit = true;
			StartCoroutine("Respawn");
			health = 3;
		}
		// Once the shared getHit is set, missions 2 and 8 stop iTween on this object and mission
		// 11 on its parent, until the next Awake clears the flag.
		if (target_waypoint.missionNr == 2 || target_waypoint.missionNr == 8)
		{
			if (getHit)
			{
				iTween.Stop(gameObject);
			}
		}
		else if (target_waypoint.missionNr == 11)
		{
			if (getHit)
			{
				iTween.Stop(transform.parent.gameObject);
			}
		}
		// Only the vehicle that the sniper ray hit takes the shot; Bullet_impact clears the flag.
		if (Sniper_gun.shoot && Sniper_gun.hit.collider == GetComponent<Collider>())
		{
			StartCoroutine("Bullet_impact");
		}
	}

	public virtual void TakeDamage(int Damage)
	{
		// Used for enemy bullets. A kill here destroys the object without counting it or awarding
		// points.
		health -= Damage;
		if (health <= 0)
		{
			UnityEngine.Object.Instantiate(explosion_Prefab, transform.position, transform.rotation);
			UnityEngine.Object.Instantiate(vrak_Prefab, transform.position, transform.rotation);
			UnityEngine.Object.Destroy(gameObject);
		}
	}

	public virtual void OnCollisionEnter(Collision other)
	{
		// The blocks below are separate ifs, so every block whose name or tag matches runs on the
		// same collision.
		if (other.gameObject.name == "enemy_bullet(Clone)")
		{
			TakeDamage(4);
		}
		if (other.gameObject.name == "player_Helicopter")
		{
			// Ramming counts only above a relative speed of 8. The first such ram ever, tracked by
			// chopper_Hit in PlayerPrefs, grants a one-off award and 10 points.
			if (other.relativeVelocity.magnitude > 8)
			{
				if (!chopperHit)
				{
					U3DXT.iOS.GameKit.GameKitXT.ReportAchievement("hit_with_chopper", 100.0);
					U3DXT.iOS.GameKit.GameKitXT.ShowBanner("Hit the vehicle complete", "well done");
					_Achievement.previous_points = PlayerPrefs.GetInt("achievement_points");
					_Achievement.leaderBoard = _Achievement.previous_points + 10;
					U3DXT.iOS.GameKit.GameKitXT.ReportScore("osprey_achievement_points", _Achievement.leaderBoard);
					PlayerPrefs.SetInt("achievement_points", _Achievement.leaderBoard);
					achievement_audio.GetComponent<AudioSource>().Play();
					PlayerPrefs.SetInt("chopper_Hit", 1);
					chopperHit = true;
				}
				// Subtracting health from itself sets it to 0, so a fast ram always kills.
				health -= health;
				if (health <= 0)
				{
					target_helfires.tempLocked = true;
					target_helfires.locked = false;
					UnityEngine.Object.Instantiate(explosion_Prefab, transform.position, transform.rotation);
					UnityEngine.Object.Instantiate(vrak_Prefab, transform.position, transform.rotation);
					// Unlike the weapon paths, this path adds no points per kill. Check has
					// already left destroyed at the saved count, so destroyed + 1 is the new
					// total.
					Check();
					U3DXT.iOS.GameKit.GameKitXT.ReportScore("osprey_destroyed_vehicles", destroyed + 1);
					PlayerPrefs.SetInt("destroyed_vehicles", destroyed + 1);
					// Hiding the vehicle and making its collider a trigger leaves it in place for
					// Respawn, which Update starts on seeing health at 0.
					if (rig && !tank_mission)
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
		// Plain bullets cost one point each, so a full-health vehicle takes 20 hits, and a kill
		// here is not counted.
		if (other.gameObject.name == "AS_Bullet(Clone)" || other.gameObject.tag == "Bullet")
		{
			health--;
			if (health <= 0)
			{
				UnityEngine.Object.Instantiate(explosion_Prefab, transform.position, transform.rotation);
				UnityEngine.Object.Instantiate(vrak_Prefab, transform.position, transform.rotation);
				UnityEngine.Object.Destroy(gameObject);
			}
		}
		// Machine-gun rounds, with or without the Clone suffix Unity adds to instantiated copies,
		// cost one point each, and a kill here is counted and worth 10 points.
		if (other.gameObject.name == "machine_gun_bullet(Clone)" || other.gameObject.name == "machine_gun_bullet" || other.gameObject.name == "machine_gun_bullet_UH60(Clone)" || other.gameObject.name == "machine_gun_bullet_UH60")
		{
			health--;
			if (health <= 0)
			{
				target_helfires.tempLocked = true;
				target_helfires.locked = false;
				UnityEngine.Object.Instantiate(explosion_Prefab, transform.position, transform.rotation);
				UnityEngine.Object.Instantiate(vrak_Prefab, transform.position, transform.rotation);
				Check();
				destroyed = PlayerPrefs.GetInt("destroyed_vehicles");
				_Achievement.previous_points = PlayerPrefs.GetInt("achievement_points");
				_Achievement.leaderBoard = _Achievement.previous_points + 10;
				U3DXT.iOS.GameKit.GameKitXT.ReportScore("osprey_achievement_points", _Achievement.leaderBoard);
				PlayerPrefs.SetInt("achievement_points", _Achievement.leaderBoard);
				U3DXT.iOS.GameKit.GameKitXT.ReportScore("osprey_destroyed_vehicles", destroyed + 1);
				PlayerPrefs.SetInt("destroyed_vehicles", destroyed + 1);
				if (rig && !tank_mission)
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
		// A missile zeroes health in one hit. hellfire_done is raised only while
		// _Achievement.hellfireHit is false.
		if (other.gameObject.name == "missile(Clone)" || other.gameObject.name == "missile")
		{
			health -= health;
			if (health <= 0)
			{
				target_helfires.tempLocked = true;
				target_helfires.locked = false;
				UnityEngine.Object.Instantiate(explosion_Prefab, transform.position, transform.rotation);
				UnityEngine.Object.Instantiate(vrak_Prefab, transform.position, transform.rotation);
				if (!_Achievement.hellfireHit)
				{
					hellfire_done = true;
				}
				Check();
				destroyed = PlayerPrefs.GetInt("destroyed_vehicles");
				_Achievement.previous_points = PlayerPrefs.GetInt("achievement_points");
				_Achievement.leaderBoard = _Achievement.previous_points + 10;
				U3DXT.iOS.GameKit.GameKitXT.ReportScore("osprey_achievement_points", _Achievement.leaderBoard);
				PlayerPrefs.SetInt("achievement_points", _Achievement.leaderBoard);
				U3DXT.iOS.GameKit.GameKitXT.ReportScore("osprey_destroyed_vehicles", destroyed + 1);
				PlayerPrefs.SetInt("destroyed_vehicles", destroyed + 1);
				if (rig && !tank_mission)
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
		// Artillery missiles follow the same one-hit rule and set the same hellfire_done flag.
		if (other.gameObject.name == "missile_artillery(Clone)" || other.gameObject.name == "missile_artillery")
		{
			health -= health;
			if (health <= 0)
			{
				target_helfires.tempLocked = true;
				target_helfires.locked = false;
				UnityEngine.Object.Instantiate(explosion_Prefab, transform.position, transform.rotation);
				UnityEngine.Object.Instantiate(vrak_Prefab, transform.position, transform.rotation);
				if (!_Achievement.hellfireHit)
				{
					hellfire_done = true;
				}
				Check();
				destroyed = PlayerPrefs.GetInt("destroyed_vehicles");
				_Achievement.previous_points = PlayerPrefs.GetInt("achievement_points");
				_Achievement.leaderBoard = _Achievement.previous_points + 10;
				U3DXT.iOS.GameKit.GameKitXT.ReportScore("osprey_achievement_points", _Achievement.leaderBoard);
				PlayerPrefs.SetInt("achievement_points", _Achievement.leaderBoard);
				U3DXT.iOS.GameKit.GameKitXT.ReportScore("osprey_destroyed_vehicles", destroyed + 1);
				PlayerPrefs.SetInt("destroyed_vehicles", destroyed + 1);
				if (rig && !tank_mission)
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
			// Hydra rockets take 5, so a full-health vehicle falls on the fourth hit, and the kill
			// may raise rocket_done.
			health -= 5;
			if (health <= 0)
			{
				target_helfires.tempLocked = true;
				target_helfires.locked = false;
				UnityEngine.Object.Instantiate(explosion_Prefab, transform.position, transform.rotation);
				UnityEngine.Object.Instantiate(vrak_Prefab, transform.position, transform.rotation);
				if (!_Achievement.rocketHit)
				{
					rocket_done = true;
				}
				Check();
				destroyed = PlayerPrefs.GetInt("destroyed_vehicles");
				_Achievement.previous_points = PlayerPrefs.GetInt("achievement_points");
				_Achievement.leaderBoard = _Achievement.previous_points + 10;
				U3DXT.iOS.GameKit.GameKitXT.ReportScore("osprey_achievement_points", _Achievement.leaderBoard);
				PlayerPrefs.SetInt("achievement_points", _Achievement.leaderBoard);
				U3DXT.iOS.GameKit.GameKitXT.ReportScore("osprey_destroyed_vehicles", destroyed + 1);
				PlayerPrefs.SetInt("destroyed_vehicles", destroyed + 1);
				if (rig && !tank_mission)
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

	public IEnumerator Bullet_impact()
	{
		// Cleared before the wait, so each shot costs only one health and starts one coroutine.
		Sniper_gun.shoot = false;
		health--;
		// Past zero health, destruction waits Destruction_terrorist.hitTime and goes ahead only if
		// the sniper's latest hit still names this collider. The wreck spawns 0.5 below the
		// centre, and no kill is counted.
		if (health <= 0)
		{
			yield return new WaitForSeconds(Destruction_terrorist.hitTime);
			if (Sniper_gun.hit.collider != null && Sniper_gun.hit.collider == gameObject.GetComponent<Collider>() && !killed)
			{
				Vector3 position = new Vector3(transform.position.x, transform.position.y - 0.5f, transform.position.z);
				UnityEngine.Object.Instantiate(explosion_Prefab, transform.position, transform.rotation);
				UnityEngine.Object.Instantiate(vrak_Prefab, position, transform.rotation);
				UnityEngine.Object.Destroy(gameObject);
				killed = true;
			}
		}
		yield break;
	}

	public virtual void Main()
	{
	}
}
