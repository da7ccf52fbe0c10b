/*
 * Behaviour of the cockpit HUD scripts, checked through the Scene runner: screen size, object
 * placement, touches and clicks, static flags from other scripts and timed waits. Most scripts
 * size their pixelInset from the screen width or the device generation, and show or hide their
 * texture based on statics such as Flir_script.inFlir, Pause_script.pauseValue or
 * helicopter_script.crashedHelicopter. Touch and click positions are screen pixels, and the
 * expected hits follow from the object position in screen fractions plus the inset. The three
 * colours below are the non-default colours the scripts set, and Inset builds the expected Rect
 * for comparison.
 */
using UnityEngine;
using Xunit;

public class HudTests : Scene
{
	/// <summary>
	/// Tail rotor colour while both buttons are held low.
	/// </summary>
	static readonly Color DarkRed = new Color(0.3f, 0f, 0f, 0.6f);
	/// <summary>
	/// V22 light colour until its class's ready flag is set.
	/// </summary>
	static readonly Color NotReady = new Color(1f, 0f, 0f, 0.7f);
	/// <summary>
	/// Colour the scene objects show when no highlight applies.
	/// </summary>
	static readonly Color SceneColor = new Color(0.5f, 0.5f, 0.5f, 0.5f);

	static Rect Inset(float x, float y, float width, float height)
	{
		return new Rect { x = x, y = y, width = width, height = height };
	}

	[Fact]
	public void Job6_radar_beeps_and_shows_after_2_s_for_5_s()
	{
		Run("object radar GUI_radar", "start radar GUI_radar Delay");
		string output = Run("wait 1.9");
		Assert.Equal("", output);
		output = Run("wait 0.1");
		Assert.Contains("AudioSource.Play audioBeep", output);
		Assert.True(Gui("radar").enabled);
		Assert.Equal("guiRadar", Gui("radar").texture.name);
		Run("wait 5", "frame");
		Assert.False(Gui("radar").enabled);
		Assert.True(Script<GUI_radar>("radar").show);
	}

	[Fact]
	public void Job7_warning_then_crash_after_25_s_out_of_position_in_the_sim_level()
	{
		Run("object rotor GUI_rotor", "object ret GUI_return", "set helicopter_script.rotor_Velocity 1", "set GUI_return.wrongPosition true", "frame");
		Assert.True(Gui("ret").enabled);
		Assert.Equal("guiReturn", Gui("ret").texture.name);
		Run("start ret GUI_return Delay", "wait 24.9");
		Assert.False(helicopter_script.crashedHelicopter);
		Run("wait 0.1");
		Assert.True(GUI_return.wrongPositionTooLong);
		Assert.True(helicopter_script.crashedHelicopter);
		Assert.Equal(0.3f, helicopter_script.rotor_Velocity);
		Assert.Null(GameObject.Find("ret"));
	}

	[Fact]
	public void Return_warning_rules_game_over_stopped_rotor_and_outside_the_sim_level()
	{
		Run("object ret GUI_return", "set GUI_GameOver.gameOver true", "set GUI_return.wrongPosition true", "frame");
		Assert.False(Gui("ret").enabled);

		Run("start ret GUI_return Delay", "wait 25");
		Assert.True(GUI_return.wrongPositionTooLong);
		Assert.False(helicopter_script.crashedHelicopter);

		Run("object rotor GUI_rotor", "object ret2 GUI_return", "set GUI_return.wrongPosition true", "start ret2 GUI_return Delay", "wait 25");
		Assert.True(helicopter_script.crashedHelicopter);
		Assert.Equal(0f, helicopter_script.rotor_Velocity);

		Run("object ret3 GUI_return", "start ret3 GUI_return Delay", "wait 25");
		Assert.False(GUI_return.wrongPositionTooLong);
	}

	[Fact]
	public void Job8_entering_the_sim_level_stops_the_rotor()
	{
		Run("set helicopter_script.rotor_Velocity 0.8", "object rotor GUI_rotor GUI_rotor_negative");
		Assert.Equal(0f, helicopter_script.rotor_Velocity);
		Assert.True(GUI_rotor.simLevel);
		Assert.False(Script<GUI_rotor_negative>("rotor").useGUILayout);
	}

	[Fact]
	public void Job9_tutorial_rotor_hint_shows_once_and_closes_at_exactly_0_4()
	{
		Run("object note GUI_rotor_note", "set Tutorial.tutorialOn true", "frame");
		Assert.False(Gui("note").enabled);
		Run("set GUI_calibrate_note.calibrateNoteCancel true", "frame");
		Assert.True(Gui("note").enabled);
		Assert.Equal("guiRotor_note", Gui("note").texture.name);

		Run("set Dashboard_Gauges_Script.groundHit.distance 1.5", "frame");
		Assert.False(Gui("note").enabled);
		Run("set Dashboard_Gauges_Script.groundHit.distance 0", "frame");
		Assert.False(Gui("note").enabled);

		Run("set helicopter_script.rotor_Velocity 0.41", "frame");
		Assert.False(GUI_rotor_note.guiRotor_note_cancel);
		Run("set helicopter_script.rotor_Velocity 0.4", "frame");
		Assert.True(GUI_rotor_note.guiRotor_note_cancel);
	}

	[Fact]
	public void Paused_tutorial_keeps_the_hint_hidden_until_unpaused()
	{
		Run("object note GUI_rotor_note", "set Tutorial.tutorialOn true", "set GUI_calibrate_note.calibrateNoteCancel true", "set Pause_script.pauseValue true", "frame");
		Assert.False(Gui("note").enabled);
		Run("set Pause_script.pauseValue false", "frame");
		Assert.True(Gui("note").enabled);
	}

	[Fact]
	public void Job10_pilot_change_click_pulses_in_the_cockpit()
	{
		Run("screen 1334 750", "object pilot GUI_pilot_change", "move pilot 0.5 0.5", "frame");
		Assert.Equal(Inset(0, 0, 93.6f, 93.6f), Gui("pilot").pixelInset);
		Assert.False(Gui("pilot").enabled);

		Run("set Flir_script.inCockpit true", "click 700 400", "frame");
		Assert.True(Gui("pilot").enabled);
		Assert.True(GUI_pilot_change.click);
		Run("frame", "frame");
		Assert.False(GUI_pilot_change.click);

		Run("click 600 400", "frame");
		Assert.False(GUI_pilot_change.click);
		Run("set helicopter_script.crashedHelicopter true", "click 700 400", "frame");
		Assert.False(GUI_pilot_change.click);
		Assert.False(Gui("pilot").enabled);
	}

	[Theory]
	[InlineData("screen 2048 1536", 160f)]
	[InlineData("screen 1920 1080", 135.2f)]
	[InlineData("screen 1023 768", 80f)]
	public void Pilot_change_size_per_screen_width(string screen, float size)
	{
		Run(screen, "object pilot GUI_pilot_change", "frame");
		Assert.Equal(Inset(0, 0, size, size), Gui("pilot").pixelInset);
		Assert.Equal("tex", Gui("pilot").texture.name);
	}

	[Fact]
	public void Job11_turn_off_engine_prompt_after_landing_in_a_refuel_area()
	{
		Run("object prompt GUI_turnoff_engine", "set Refuel_Script.inRefuelCollider true", "set Dashboard_Gauges_Script.groundHit.distance 0.5", "frame");
		Assert.True(GUI_turnoff_engine.landed);
		string output = Run("wait 1");
		Assert.Contains("AudioSource.Play beepSound", output);
		Assert.True(Gui("prompt").enabled);
		Assert.Equal("guiTurnOff", Gui("prompt").texture.name);
		Assert.True(GUI_turnoff_engine.showGui);
		Run("wait 5", "frame");
		Assert.False(Gui("prompt").enabled);
		Assert.False(GUI_turnoff_engine.showGui);

		output = Run("start prompt GUI_turnoff_engine TrainDelay", "wait 1");
		Assert.Contains("AudioSource.Play beepSound", output);
		Assert.True(Gui("prompt").enabled);
		Run("wait 5", "frame");
		Assert.False(Gui("prompt").enabled);
	}

	[Fact]
	public void Turn_off_prompt_hides_at_once_when_refuelling_is_ready_and_skips_a_crash()
	{
		Run("object prompt GUI_turnoff_engine", "set Refuel_Script.inRefuelCollider true", "set Refuel_Script.refuelReady true", "frame", "wait 1");
		Assert.True(Gui("prompt").enabled);
		Run("frame");
		Assert.False(Gui("prompt").enabled);
		Assert.False(GUI_turnoff_engine.showGui);

		Run("object crashed GUI_turnoff_engine", "set Refuel_Script.inRefuelCollider true", "set helicopter_script.crashedHelicopter true", "frame");
		Assert.False(GUI_turnoff_engine.landed);
	}

	[Fact]
	public void Job12_rockets_fire_on_a_held_touch_and_go_blank_in_FLIR()
	{
		Run("screen 1136 640", "object rockets GUI_rockets", "move rockets 0.5 0.5", "frame");
		Assert.Equal(Inset(-19, -17, 110, 75), Gui("rockets").pixelInset);
		Run("touch Began 600 340", "frame");
		Assert.False(GUI_rockets.shooting);
		Run("touch Stationary 700 340", "frame");
		Assert.False(GUI_rockets.shooting);
		Run("touch Stationary 600 340", "frame");
		Assert.True(GUI_rockets.shooting);
		Assert.Equal("tex", Gui("rockets").texture.name);
		Run("set Flir_script.inFlir true", "frame");
		Assert.Equal("tex_none", Gui("rockets").texture.name);
	}

	[Fact]
	public void Job13_rotor_bars_sized_per_screen_and_hidden_in_FLIR()
	{
		Run("screen 1334 750", "object bar GUI_rotor_bar", "object v22 GUI_v22_bar", "frame");
		Assert.Equal(Inset(0, 0, 3.51f, 468), Gui("bar").pixelInset);
		Assert.Equal(new Vector3(0.048f, 0.18f, 0), GameObject.Find("bar").transform.position);
		Assert.Equal(Inset(0, 0, 87.75f, 152.1f), Gui("v22").pixelInset);
		Assert.Equal("rotor_bar", Gui("v22").texture.name);
		Run("set Flir_script.inFlir true", "frame");
		Assert.False(Gui("bar").enabled);
		Assert.False(Gui("v22").enabled);
	}

	[Theory]
	[InlineData("screen 2732 2048", 8.1f, 1350f, 202.5f, 405f)]
	[InlineData("screen 1024 768 iPad3Gen", 6f, 1000f, 150f, 300f)]
	[InlineData("screen 1920 1080", 5.07f, 726.7f, 126.75f, 219.7f)]
	[InlineData("screen 800 480", 3f, 500f, 75f, 150f)]
	public void Rotor_bars_follow_width_or_device_generation(string screen, float barWidth, float barHeight, float v22Width, float v22Height)
	{
		Run(screen, "object bar GUI_rotor_bar", "object v22 GUI_v22_bar", "frame");
		Assert.Equal(Inset(0, 0, barWidth, barHeight), Gui("bar").pixelInset);
		Assert.Equal(Inset(0, 0, v22Width, v22Height), Gui("v22").pixelInset);
	}

	[Fact]
	public void Job14_tail_rotor_buttons_steer_and_cancel_when_both_held_low()
	{
		Run("screen 1136 640", "object right GUI_tail_rotor", "object left GUI_tail_rotor_negative", "move right 0.5 0.5", "move left 0.5 0.5", "frame");
		Assert.Equal(Inset(220, -330, 200, 128), Gui("right").pixelInset);
		Assert.Equal(Inset(-420, -330, 200, 128), Gui("left").pixelInset);

		Run("touch Stationary 800 50", "frame");
		Assert.Equal(1, helicopter_script.tailRotorDirection);
		Assert.Equal(Color.gray, Gui("right").color);
		Run("touch Ended 800 50", "touch Moved 200 50", "frame");
		Assert.Equal(2, helicopter_script.tailRotorDirection);
		Assert.Equal(SceneColor, Gui("right").color);

		Run("touch Stationary 800 50", "touch Moved 200 50", "frame");
		Assert.Equal(0, helicopter_script.tailRotorDirection);
		Assert.Equal(DarkRed, Gui("left").color);
	}

	[Fact]
	public void Tail_rotor_keeps_steering_above_height_2_and_hides_when_paused()
	{
		Run("screen 1136 640", "object right GUI_tail_rotor", "object left GUI_tail_rotor_negative", "move right 0.5 0.5", "move left 0.5 0.5", "set Dashboard_Gauges_Script.vyskaInt 3", "frame");
		Run("touch Stationary 800 50", "touch Stationary 200 50", "frame");
		Assert.Equal(2, helicopter_script.tailRotorDirection);
		Assert.Equal(Color.gray, Gui("right").color);

		Run("set Pause_script.pauseValue true", "frame");
		Assert.False(Gui("right").enabled);
		Assert.False(Gui("left").enabled);
		Run("set Pause_script.pauseValue false", "set Flir_script.inFlir true", "frame");
		Assert.False(Gui("right").enabled);
	}

	[Fact]
	public void Job15_target_switch_requests_a_lock_and_a_second_tap_unlocks()
	{
		Run("screen 1136 640", "object switch GUI_target_switch", "frame");
		Assert.Equal(Inset(11, 100, 80, 80), Gui("switch").pixelInset);
		string output = Run("touch Began 50 140", "frame");
		Assert.Contains("AudioSource.Play switch", output);
		Assert.True(target_helfires.tempLocked);

		Run("set target_helfires.tempLocked false", "set target_helfires.locked true", "frame");
		Assert.Equal("target_unlock_btn", Gui("switch").texture.name);
		Run("touch Stationary 50 140", "frame");
		Assert.True(target_helfires.locked);
		Run("touch Began 50 140", "frame");
		Assert.False(target_helfires.locked);
		Assert.False(target_helfires.tempLocked);
	}

	[Fact]
	public void Laser_mode_marks_each_active_target_and_mission_25_starts_all_marked()
	{
		Run("screen 1136 640", "object switch GUI_target_switch", "set switch.GUI_target_switch.Laser_only true", "set target_helfires.target1 true", "set target_helfires.target3 true", "frame");
		Assert.False(GUI_target_switch.target1_marked);
		string output = Run("touch Began 50 140", "frame");
		Assert.Equal(2, output.Split("AudioSource.Play Laser_audioSource").Length - 1);
		Assert.True(GUI_target_switch.target1_marked);
		Assert.False(GUI_target_switch.target2_marked);
		Assert.True(GUI_target_switch.target3_marked);
		Assert.False(target_helfires.tempLocked);

		Run("set Flir_script.inThird true", "set target_helfires.target2 true", "touch Began 50 140", "frame");
		Assert.False(Gui("switch").enabled);
		Assert.False(GUI_target_switch.target2_marked);

		Run("set target_waypoint.missionNr 25", "object switch25 GUI_target_switch");
		Assert.True(GUI_target_switch.target2_marked);
	}

	[Fact]
	public void Job16_v22_lights_are_red_until_their_own_class_is_ready()
	{
		Run("screen 1920 1080", "object light GUI_v22_bar_kontrolka", "object to GUI_v22_bar_kontrolka_TO", "object verti GUI_v22_bar_kontrolka_VERTI", "frame");
		Assert.Equal(Inset(10, 160.55f, 16.9f, 59.15f), Gui("light").pixelInset);
		Assert.Equal(Inset(10, 84.5f, 16.9f, 59.15f), Gui("to").pixelInset);
		Assert.Equal(Inset(10, 0, 16.9f, 59.15f), Gui("verti").pixelInset);
		Assert.Equal(NotReady, Gui("light").color);

		Run("set GUI_v22_bar_kontrolka_TO.ready true", "frame");
		Assert.Equal(SceneColor, Gui("to").color);
		Assert.Equal(NotReady, Gui("verti").color);
		Assert.Equal(NotReady, Gui("light").color);
		Run("set GUI_v22_bar_kontrolka.ready true", "set GUI_v22_bar_kontrolka_VERTI.ready true", "frame");
		Assert.Equal(SceneColor, Gui("light").color);
		Assert.Equal(SceneColor, Gui("verti").color);

		Run("set Flir_script.inFlir true", "frame");
		Assert.False(Gui("light").enabled);
		Assert.False(Gui("to").enabled);
		Assert.False(Gui("verti").enabled);
	}

	[Theory]
	[InlineData("screen 2048 1536", 20f, 100f, 200f, 100f, 0f)]
	[InlineData("screen 1136 640", 10f, 48f, 90.90909f, 45.454544f, 0f)]
	[InlineData("screen 960 640", 10f, 40f, 90.90909f, 45.454544f, 0f)]
	public void V22_lights_sized_per_screen(string screen, float width, float toHeight, float lightY, float toY, float vertiY)
	{
		Run(screen, "object light GUI_v22_bar_kontrolka", "object to GUI_v22_bar_kontrolka_TO", "object verti GUI_v22_bar_kontrolka_VERTI", "frame");
		Assert.Equal(lightY, Gui("light").pixelInset.y);
		Assert.Equal(Inset(0, toY, width, toHeight), Gui("to").pixelInset);
		Assert.Equal(Inset(0, vertiY, width, toHeight), Gui("verti").pixelInset);
	}

	[Fact]
	public void Job17_flight_button_blinks_below_280_and_switches_mode_above()
	{
		Run("screen 1920 1080", "object flight GUI_v22_btn_flight", "move flight 0.5 0", "frame");
		Assert.Equal(0.35f, GameObject.Find("flight").transform.position.y);
		Assert.Equal(Inset(0, 0, 160, 101.4f), Gui("flight").pixelInset);

		string output = Run("set Dashboard_Gauges_Script.rychlostInt 280", "touch Began 1000 400", "frame");
		Assert.Contains("AudioSource.Play v22_packa_audio", output);
		Assert.Contains("AudioSource.Play flight", output);
		Assert.Equal(Color.red, Gui("tex").color);
		Run("wait 2");
		Assert.Equal(SceneColor, Gui("tex").color);
		Assert.Equal(0, v22_paka.current_mode);

		output = Run("set Dashboard_Gauges_Script.rychlostInt 281", "touch Began 1000 400", "frame");
		Assert.Equal(3, v22_paka.current_mode);
		Assert.DoesNotContain("AudioSource.Play flight", output);
		output = Run("set Dashboard_Gauges_Script.rychlostInt 100", "touch Began 1000 400", "frame");
		Assert.Equal("", output);
	}
}
