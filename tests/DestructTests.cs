/*
 * Destruction and scoring of vehicles and buildings, driven through the Scene script runner. Each
 * test creates named objects with scripts, sends hits, frames and waits as text commands, and then
 * reads the log that Run returns together with PlayerPrefs and static flags. Statics and prefs set
 * by one Run call stay in effect for the Run calls after it in the same test, so the order of
 * commands matters. Kills report scores and achievements through GameKitXT lines in that log. A
 * killed object is either destroyed or hidden and later respawned, depending on its Rigidbody,
 * mission and flags.
 */
using UnityEngine;
using Xunit;

public class DestructTests : Scene
{
	[Fact]
	public void Job3_missile_kills_a_vehicle_counts_it_and_respawns_it()
	{
		Run("object _Achievements", "pref destroyed_vehicles 3", "pref achievement_points 40", "object car Rigidbody Destruct", "move car 1 2 3", "set Destruct.respawnTime 1", "frame");
		string output = Run("hit car missile(Clone) 1");
		Assert.Contains("GameKitXT.ReportScore osprey_achievement_points 50", output);
		Assert.Contains("GameKitXT.ReportScore osprey_destroyed_vehicles 4", output);
		Assert.Equal(4, PlayerPrefs.GetInt("destroyed_vehicles"));
		Assert.Equal(50, PlayerPrefs.GetInt("achievement_points"));
		Assert.True(Destruct.hellfire_done);
		Assert.Equal(new Vector3(1, 2, 3), GameObject.Find("explosion_Prefab(Clone)").transform.position);
		Assert.NotNull(GameObject.Find("vrak_Prefab(Clone)"));
		Assert.False(Script<Renderer>("car").enabled);
		Assert.True(Script<Collider>("car").isTrigger);

		Run("frame", "wait 1");
		Assert.True(Destruct.getHit);
		Assert.True(Script<Renderer>("car").enabled);
		Assert.False(Script<Collider>("car").isTrigger);
	}

	[Theory]
	[InlineData("enemy_bullet(Clone)", 16)]
	[InlineData("AS_Bullet(Clone)", 19)]
	[InlineData("machine_gun_bullet_UH60", 19)]
	[InlineData("hydra", 15)]
	[InlineData("missile_artillery(Clone)", 0)]
	[InlineData("rock", 20)]
	public void Each_weapon_takes_its_own_share_of_health(string weapon, int health)
	{
		Run("object _Achievements", "object car Destruct", "hit car " + weapon + " 1");
		Assert.Equal(health, Script<Destruct>("car").health);
		Run("frame");
		Assert.Equal(health > 0, GameObject.Find("car") != null);
	}

	[Fact]
	public void Ramming_kills_above_8_for_vehicles_and_above_15_for_buildings()
	{
		Run("object _Achievements", "object car Destruct", "object house Destruct_building", "frame");
		string output = Run("hit car player_Helicopter 8", "hit house player_Helicopter 15", "frame");
		Assert.Equal("", output);
		Assert.Equal(20, Script<Destruct>("car").health);
		Assert.Equal(20, Script<Destruct_building>("house").health);

		output = Run("hit car player_Helicopter 9", "hit house player_Helicopter 16", "frame");
		Assert.Contains("GameKitXT.ReportAchievement hit_with_chopper 100", output);
		Assert.Contains("GameKitXT.ReportAchievement hit_the_building 100", output);
		Assert.Equal(1, PlayerPrefs.GetInt("chopper_Hit"));
		Assert.Equal(1, PlayerPrefs.GetInt("building_Hit"));
		Assert.Equal(20, PlayerPrefs.GetInt("achievement_points"));
		Assert.Equal(0, PlayerPrefs.GetInt("destroyed_buildings"));
		Assert.Null(GameObject.Find("car"));
		Assert.Null(GameObject.Find("house"));

		output = Run("object truck Destruct", "hit truck player_Helicopter 9");
		Assert.DoesNotContain("hit_with_chopper", output);
	}

	[Fact]
	public void The_10_kill_achievement_comes_on_the_10th_kill_only()
	{
		Run("object _Achievements", "pref destroyed_vehicles 9", "object a Destruct", "object b Destruct");
		string output = Run("hit a missile 1");
		Assert.Contains("GameKitXT.ReportAchievement osprey_destroyed_vehicles 20", output);
		Assert.Contains("GameKitXT.ReportScore osprey_achievement_points 110", output);
		Assert.Contains("AudioSource.Play _Achievements", output);
		Assert.Equal(10, PlayerPrefs.GetInt("destroyed_vehicles"));
		Assert.Equal(110, PlayerPrefs.GetInt("achievement_points"));

		output = Run("hit b missile 1");
		Assert.DoesNotContain("ReportAchievement", output);
		Assert.Equal(11, PlayerPrefs.GetInt("destroyed_vehicles"));
	}

	[Theory]
	[InlineData("level mission1", "object car Destruct")]
	[InlineData("level mission8", "object car Rigidbody Destruct")]
	[InlineData("level mission1", "object car Rigidbody Destruct", "set car.Destruct.tank_mission true")]
	public void A_kill_destroys_what_cannot_respawn(params string[] scene)
	{
		Run(scene);
		Run("object _Achievements", "hit car missile 1", "frame");
		Assert.Null(GameObject.Find("car"));
	}

	[Fact]
	public void Mission_2_keeps_a_hidden_vehicle_hidden_and_stops_its_tweens()
	{
		Run("object _Achievements", "set target_waypoint.missionNr 2", "set Destruct.respawnTime 1", "object car Rigidbody Destruct", "set car.Destruct.health 1", "hit car machine_gun_bullet 1");
		string output = Run("frame", "wait 2");
		Assert.Contains("iTween.Stop car", output);
		Assert.False(Script<Renderer>("car").enabled);
	}

	[Fact]
	public void Mission_11_stops_the_parents_tweens()
	{
		Run("object _Achievements", "object convoy", "object car Rigidbody Destruct", "parent car convoy", "set target_waypoint.missionNr 11", "hit car hydra 1", "set car.Destruct.health 0");
		string output = Run("frame", "frame");
		Assert.Contains("iTween.Stop convoy", output);
		Assert.DoesNotContain("iTween.Stop car", output);
	}

	[Fact]
	public void A_sniper_shot_costs_only_the_hit_vehicle_one_health_and_kills_it_if_still_hit()
	{
		Run("object car Destruct", "object jeep Destruct", "move car 4 1 0", "set car.Destruct.health 1", "set Sniper_gun.hit.collider jeep", "set Sniper_gun.shoot true", "frame");
		Assert.Equal(1, Script<Destruct>("car").health);
		Assert.Equal(19, Script<Destruct>("jeep").health);
		Assert.False(Sniper_gun.shoot);

		Run("set Sniper_gun.hit.collider car", "set Destruction_terrorist.hitTime 0.5", "set Sniper_gun.shoot true", "frame");
		Assert.False(Sniper_gun.shoot);
		Run("set Sniper_gun.hit.collider jeep", "wait 1");
		Assert.NotNull(GameObject.Find("car"));
		Assert.Equal(19, Script<Destruct>("jeep").health);
		Assert.Null(GameObject.Find("explosion_Prefab(Clone)"));

		Run("set Sniper_gun.hit.collider car", "set Sniper_gun.shoot true", "frame", "wait 1");
		Assert.Null(GameObject.Find("car"));
		Assert.Equal(new Vector3(4, 0.5f, 0), GameObject.Find("vrak_Prefab(Clone)").transform.position);
	}

	[Fact]
	public void Job4_building_kills_count_five_points_and_a_rigid_one_stays_hidden()
	{
		Run("object _Achievements", "pref destroyed_buildings 9", "object house Destruct_building", "object hangar Rigidbody Destruct_building", "set Destruct_building.respawnTime 1", "frame", "set house.Destruct_building.health 1");
		string output = Run("hit house machine_gun_bullet(Clone) 1", "frame");
		Assert.Contains("GameKitXT.ReportAchievement osprey_destroyed_buildings 20", output);
		Assert.Contains("GameKitXT.ReportScore osprey_achievement_points 105", output);
		Assert.Equal(105, PlayerPrefs.GetInt("achievement_points"));
		Assert.Equal(10, PlayerPrefs.GetInt("destroyed_buildings"));
		Assert.Null(GameObject.Find("house"));

		Run("hit hangar hydra 1", "hit hangar hydra 1", "hit hangar hydra 1", "hit hangar hydra 1", "wait 2");
		Assert.Equal(110, PlayerPrefs.GetInt("achievement_points"));
		Assert.True(Destruct_building.rocket_done);
		Assert.False(Script<Renderer>("hangar").enabled);
		Assert.True(Prefab_destroy.movable);
	}

	[Fact]
	public void Job5_a_hit_truck_explodes_and_Nakladak_goes()
	{
		Run("object Nakladak", "object truck Destruction", "move truck 5 0 0", "frame");
		Assert.NotNull(GameObject.Find("Nakladak"));
		Run("set Destruction.getHit true", "frame");
		Assert.Null(GameObject.Find("Nakladak"));
		Assert.Equal(5, GameObject.Find("explosion_Prefab(Clone)").transform.position.x);
	}
}
