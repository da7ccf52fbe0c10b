/*
 * Menu_controls picks the scene to load from statics set by the mission and tutorial buttons plus
 * saved prefs, and the tests run it through the Scene runner. It stores the scene name in
 * temp_load and logs a LoadLevel call, and it swaps its full-screen texture to the loading screen.
 * A low-detail scene gets an LO_ prefix.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Scene
{
	[Fact]
	public void Job1_simulation_loads_the_missions_scene_with_its_vehicle()
	{
		string output = Run("screen 1136 640", "object menu Menu_controls", "frame");
		Assert.False(Gui("menu").enabled);
		Assert.Equal(new Rect { x = -568, y = -320, width = 1136, height = 640 }, Gui("menu").pixelInset);

		output = Run("set Mission1.mission 113", "set simulation_btn.flySimulation true", "frame");
		Assert.Contains("Application.LoadLevel temp_scene", output);
		Assert.Equal("mission13", Menu_controls.temp_load);
		Assert.Equal("apache", PlayerPrefs.GetString("vehicle"));
		Assert.True(Menu_controls.stopMusic);
		Assert.True(Gui("menu").enabled);
		Assert.Equal("loadingScreen", Gui("menu").texture.name);
	}

	[Theory]
	[InlineData("screen 960 640", "set Resolution_script.lowRes false")]
	[InlineData("screen 961 640", "set Resolution_script.lowRes true")]
	public void Low_detail_scene_on_lowRes_or_a_960_wide_screen(string screen, string lowRes)
	{
		Run(screen, lowRes, "object menu Menu_controls", "set Mission1.mission 16", "set simulation_btn.flySimulation true", "frame");
		Assert.Equal("LO_mission2", Menu_controls.temp_load);
	}

	[Fact]
	public void A_mission_number_with_no_scene_asks_for_no_level()
	{
		string output = Run("object menu Menu_controls", "set Mission1.mission 0", "set simulation_btn.flySimulation true", "frame", "frame");
		Assert.DoesNotContain("LoadLevel", output);
		Assert.Null(Menu_controls.temp_load);
		Assert.True(Menu_controls.stopMusic);
		Assert.False(Gui("menu").enabled);
	}

	[Fact]
	public void Free_flight_pairs_the_saved_vehicle_with_the_location()
	{
		Run("pref vehicle ka50", "object menu Menu_controls", "set Mission1.mission 1", "set Mission1.location carrier", "set simulation_btn.flySimulation true", "frame");
		Assert.Equal("Level_12_ka50", Menu_controls.temp_load);
		Assert.Equal("ka50", PlayerPrefs.GetString("vehicle"));
	}

	[Fact]
	public void Job2_tutorial_counts_and_loads_the_vehicles_tutorial()
	{
		string output = Run("pref vehicle oh6", "pref tutorial 4", "object menu Menu_controls", "set ControlsInfo.flyTutorial true", "frame");
		Assert.Contains("Application.LoadLevel temp_scene", output);
		Assert.Equal("Level_11_uh60_tutorial", Menu_controls.temp_load);
		Assert.Equal(5, PlayerPrefs.GetInt("tutorial"));
		Assert.Equal(4, Menu_controls.tutorial);
		Assert.False(Menu_controls.stopMusic);

		Run("screen 960 640", "pref vehicle uh60", "frame");
		Assert.Equal("LO_Level_11_uh60_tutorial", Menu_controls.temp_load);
	}

	[Fact]
	public void Tutorial_yields_to_simulation_and_an_unknown_vehicle_loads_nothing()
	{
		Run("pref vehicle tiger", "object menu Menu_controls", "set ControlsInfo.flyTutorial true", "set simulation_btn.flySimulation true", "set Mission1.mission 120", "frame");
		Assert.Equal("mission20", Menu_controls.temp_load);
		Assert.Equal(0, PlayerPrefs.GetInt("tutorial"));

		string output = Run("set simulation_btn.flySimulation false", "pref vehicle blimp", "frame", "frame");
		Assert.DoesNotContain("LoadLevel", output);
		Assert.Equal(2, PlayerPrefs.GetInt("tutorial"));
	}
}
