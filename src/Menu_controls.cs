/*
 * Hands control from a menu to a flight scene. Start clears the pause flag, restores
 * Time.timeScale to 1, stretches this object's GUITexture over the screen and hides it. Update
 * then checks static flags every frame. When simulation_btn.flySimulation is set, it turns
 * Mission1.mission into a scene name; for mission 1 it uses the stored vehicle and
 * Mission1.location instead. Otherwise, when ControlsInfo.flyTutorial is set, it turns the stored
 * vehicle into a tutorial scene name. A matching branch shows loadingScreen, stores the name in
 * the static temp_load and loads "temp_scene". The statics stopMusic, tutorial and temp_load
 * belong to the class, not to an instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;
/// <summary>
/// loadingScreen is the only instance field, so it is the only value kept per object and set in the
/// Inspector. The other three fields are static, and every instance reads and writes the same copy
/// of them.
/// </summary>
[System.Serializable]
public class Menu_controls : MonoBehaviour
{
    /// <summary>
    /// Image put into the GUITexture when a branch in Update decides to load a scene. Start hides
    /// the GUITexture, so this image appears only after one of those branches turns it back on.
    /// </summary>
    public Texture2D loadingScreen;
    /// <summary>
    /// Set to true on every Update call while simulation_btn.flySimulation is true, before any
    /// mission code is checked. Start sets it back to false. Because it is static, it keeps its
    /// value after this object's scene is unloaded.
    /// </summary>
    [NonSerialized]
    public static bool stopMusic;
    /// <summary>
    /// Copy of the saved "tutorial" count, read once in Start. PlayerPrefs.GetInt gives 0 when the
    /// key has never been written. The tutorial branch of Update increments the saved preference
    /// but not this field, so the field keeps the value Start read.
    /// </summary>
    [NonSerialized]
    public static int tutorial;
    /// <summary>
    /// Name of the scene that is actually wanted. Every load in Update goes to "temp_scene", and
    /// the real target is kept only in this static string. It stays null until a branch in Update
    /// assigns it.
    /// </summary>
    [NonSerialized]
    public static string temp_load;

    /// <summary>
    /// Runs once, before the first Update. It resets pause and time state so that a scene entered
    /// while time was stopped runs at normal speed. WaitForSeconds in Delay and LoadScene counts
    /// scaled time and would never finish at a time scale of 0.
    /// </summary>
    public virtual void Start()
    {
        tutorial = PlayerPrefs.GetInt("tutorial");
        // Pixel inset is an offset from the GameObject's viewport position. Half the screen
        // negative on each axis, plus the full screen size, centres the image on that position,
        // and it fills the screen when the object sits at the viewport centre. At 1280x720 this
        // gives x = -640, y = -360, width 1280, height 720. Integer division truncates toward
        // zero, so an odd width of 1281 gives x = -640 and the image reaches 641 pixels to the
        // right.
        // Rect is a struct and pixelInset returns a copy. Each field change therefore has to be
        // written back with a full assignment; editing the copy alone would leave the GUITexture
        // unchanged.
        Rect pixelInset = this.guiTexture.pixelInset;
        pixelInset.x = -Screen.width / 2;
        this.guiTexture.pixelInset = pixelInset;
        // The inset is read again after each write, so the value just stored is carried forward.
        // The x set above is therefore kept when y changes, and both are kept when width and
        // height change.
        Rect rect = this.guiTexture.pixelInset;
        rect.y = -Screen.height / 2;
        this.guiTexture.pixelInset = rect;
        Rect rect2 = this.guiTexture.pixelInset;
        rect2.width = Screen.width;
        this.guiTexture.pixelInset = rect2;
        // After this write, a 1024x768 screen gives an inset of x -512, y -384, width 1024, height
        // 768.
        Rect rect3 = this.guiTexture.pixelInset;
        rect3.height = Screen.height;
        this.guiTexture.pixelInset = rect3;
        // Clears the static pause flag owned by Pause_script. Together with the next statement,
        // this leaves the scene unpaused whatever the pause state was before.
        Pause_script.pauseValue = false;
        // At a scale of 1, scaled time matches real time, so the 0.5 second wait in Delay and the
        // 3 second wait in LoadScene last that long.
        Time.timeScale = 1f;
        // Stays hidden until Update picks a scene. The full-screen inset set above still applies
        // when a branch turns it back on, so the loading image then covers the screen.
        this.guiTexture.enabled = false;
        // Reset to false here. Update sets it to true again on any frame where flySimulation is
        // true.
        stopMusic = false;
    }

    /// <summary>
    /// Runs every frame. The outer if/else-if gives the simulation flag priority: when both
    /// simulation_btn.flySimulation and ControlsInfo.flyTutorial are true, only the simulation
    /// branch runs. When neither flag is set, the method does nothing.
    /// </summary>
    public virtual void Update()
    {
        // While this flag stays true, every frame comes back into this branch and repeats all the
        // checks below. Nothing in this method clears the flag.
        if (simulation_btn.flySimulation)
        {
            // Set before the mission codes are checked, so it becomes true even when
            // Mission1.mission matches no branch below and no scene is loaded.
            stopMusic = true;
            // The codes are tested in order as one else-if chain, so at most one matches. Codes
            // 29, 30 and 31 load scenes with the same number. Codes 129, 130 and 131 further down
            // reach the same three scenes, so 29 and 129 both end with temp_load set to mission29
            // or LO_mission29. Codes that are not listed, such as 20 or 105, match no branch.
            if ((Mission1.mission == 29))
            {
                // Every branch turns on the GUITexture and gives it the loading image before
                // calling the load, in this same order.
                this.guiTexture.enabled = true;
                this.guiTexture.texture = this.loadingScreen;
                // The vehicle is saved with PlayerPrefs rather than kept in a field, so it is
                // still readable after the scene changes. Each numbered mission sets a fixed
                // vehicle; mission 1 only reads back whatever vehicle was last saved.
                PlayerPrefs.SetString("vehicle", "v22");
                // Low-detail scenes are used when Resolution_script.lowRes is true or the screen
                // is exactly 960 pixels wide. A width of 959 or 961 with lowRes false loads the
                // full-detail scene.
                if (Resolution_script.lowRes || Screen.width == 960)
                {
                    // Each low-detail name is the full name with LO_ in front, so mission29
                    // becomes LO_mission29. Every branch of this method follows the same pattern.
                    temp_load = "LO_mission29";
                    // Both arms load "temp_scene". They differ only in the string left in
                    // temp_load.
                    Application.LoadLevel("temp_scene");
                }
                else
                {
                    temp_load = "mission29";
                    Application.LoadLevel("temp_scene");
                }
            }
            else if ((Mission1.mission == 30))
            {
                // Code 30 saves the v22 and picks mission30 or LO_mission30.
                this.guiTexture.enabled = true;
                this.guiTexture.texture = this.loadingScreen;
                PlayerPrefs.SetString("vehicle", "v22");
                if (Resolution_script.lowRes || Screen.width == 960)
                {
                    temp_load = "LO_mission30";
                    Application.LoadLevel("temp_scene");
                }
                else
                {
                    temp_load = "mission30";
                    Application.LoadLevel("temp_scene");
                }
            }
            else if ((Mission1.mission == 31))
            {
                // Code 31 saves the v22 and picks mission31 or LO_mission31.
                this.guiTexture.enabled = true;
                this.guiTexture.texture = this.loadingScreen;
                PlayerPrefs.SetString("vehicle", "v22");
                if (Resolution_script.lowRes || Screen.width == 960)
                {
                    temp_load = "LO_mission31";
                    Application.LoadLevel("temp_scene");
                }
                else
                {
                    temp_load = "mission31";
                    Application.LoadLevel("temp_scene");
                }
            }
            else if ((Mission1.mission == 13))
            {
                // Codes 13 to 19 do not load the scene with their own number. Code 13 gives
                // mission3, 14 gives mission4, 15 gives mission5, 16 gives mission2, 17 gives
                // mission7, 18 gives mission8 and 19 gives mission9. The scene is the code minus
                // 10 in every case except 16.
                this.guiTexture.enabled = true;
                this.guiTexture.texture = this.loadingScreen;
                // The apache is saved here. Codes 113 and 116 below also save the apache.
                PlayerPrefs.SetString("vehicle", "apache");
                if (Resolution_script.lowRes || Screen.width == 960)
                {
                    temp_load = "LO_mission3";
                    Application.LoadLevel("temp_scene");
                }
                else
                {
                    temp_load = "mission3";
                    Application.LoadLevel("temp_scene");
                }
            }
            else if ((Mission1.mission == 14))
            {
                // Code 14 loads mission4 with the oh6. Code 112 also uses the oh6, for mission12.
                this.guiTexture.enabled = true;
                this.guiTexture.texture = this.loadingScreen;
                PlayerPrefs.SetString("vehicle", "oh6");
                if (Resolution_script.lowRes || Screen.width == 960)
                {
                    temp_load = "LO_mission4";
                    Application.LoadLevel("temp_scene");
                }
                else
                {
                    temp_load = "mission4";
                    Application.LoadLevel("temp_scene");
                }
            }
            else if ((Mission1.mission == 15))
            {
                // Code 15 saves the uh1 and picks mission5. Code 121 also saves the uh1, for
                // mission21.
                this.guiTexture.enabled = true;
                this.guiTexture.texture = this.loadingScreen;
                PlayerPrefs.SetString("vehicle", "uh1");
                if (Resolution_script.lowRes || Screen.width == 960)
                {
                    temp_load = "LO_mission5";
                    Application.LoadLevel("temp_scene");
                }
                else
                {
                    temp_load = "mission5";
                    Application.LoadLevel("temp_scene");
                }
            }
            else if ((Mission1.mission == 16))
            {
                // Code 16 breaks the minus-ten pattern: it loads mission2, not mission6, and saves
                // the uh60.
                this.guiTexture.enabled = true;
                this.guiTexture.texture = this.loadingScreen;
                PlayerPrefs.SetString("vehicle", "uh60");
                if (Resolution_script.lowRes || Screen.width == 960)
                {
                    temp_load = "LO_mission2";
                    Application.LoadLevel("temp_scene");
                }
                else
                {
                    temp_load = "mission2";
                    Application.LoadLevel("temp_scene");
                }
            }
            else if ((Mission1.mission == 17))
            {
                // Code 17 saves the mi24 and picks mission7. Code 110 saves the same vehicle.
                this.guiTexture.enabled = true;
                this.guiTexture.texture = this.loadingScreen;
                PlayerPrefs.SetString("vehicle", "mi24");
                if (Resolution_script.lowRes || Screen.width == 960)
                {
                    temp_load = "LO_mission7";
                    Application.LoadLevel("temp_scene");
                }
                else
                {
                    temp_load = "mission7";
                    Application.LoadLevel("temp_scene");
                }
            }
            else if ((Mission1.mission == 18))
            {
                // Code 18 saves the ka50 and picks mission8. No other code in this chain saves the
                // ka50.
                this.guiTexture.enabled = true;
                this.guiTexture.texture = this.loadingScreen;
                PlayerPrefs.SetString("vehicle", "ka50");
                if (Resolution_script.lowRes || Screen.width == 960)
                {
                    temp_load = "LO_mission8";
                    Application.LoadLevel("temp_scene");
                }
                else
                {
                    temp_load = "mission8";
                    Application.LoadLevel("temp_scene");
                }
            }
            else if ((Mission1.mission == 19))
            {
                // Code 19 saves the uh60, as code 16 does, and picks mission9.
                this.guiTexture.enabled = true;
                this.guiTexture.texture = this.loadingScreen;
                PlayerPrefs.SetString("vehicle", "uh60");
                if (Resolution_script.lowRes || Screen.width == 960)
                {
                    temp_load = "LO_mission9";
                    Application.LoadLevel("temp_scene");
                }
                else
                {
                    temp_load = "mission9";
                    Application.LoadLevel("temp_scene");
                }
            }
            else if ((Mission1.mission == 110))
            {
                // From code 110 to code 131, every code is tested and the scene is the code minus
                // 100. For example, 110 gives mission10, 125 gives mission25 and 131 gives
                // mission31. Here the mi24 is saved, as it is for code 17.
                this.guiTexture.enabled = true;
                this.guiTexture.texture = this.loadingScreen;
                PlayerPrefs.SetString("vehicle", "mi24");
                if (Resolution_script.lowRes || Screen.width == 960)
                {
                    temp_load = "LO_mission10";
                    Application.LoadLevel("temp_scene");
                }
                else
                {
                    temp_load = "mission10";
                    Application.LoadLevel("temp_scene");
                }
            }
            else if ((Mission1.mission == 111))
            {
                // Code 111 saves the cobra and picks mission11. Codes 114 and 122 also save the
                // cobra.
                this.guiTexture.enabled = true;
                this.guiTexture.texture = this.loadingScreen;
                PlayerPrefs.SetString("vehicle", "cobra");
                if (Resolution_script.lowRes || Screen.width == 960)
                {
                    temp_load = "LO_mission11";
                    Application.LoadLevel("temp_scene");
                }
                else
                {
                    temp_load = "mission11";
                    Application.LoadLevel("temp_scene");
                }
            }
            else if ((Mission1.mission == 112))
            {
                // Code 112 saves the oh6 and picks mission12 or LO_mission12.
                this.guiTexture.enabled = true;
                this.guiTexture.texture = this.loadingScreen;
                PlayerPrefs.SetString("vehicle", "oh6");
                if (Resolution_script.lowRes || Screen.width == 960)
                {
                    temp_load = "LO_mission12";
                    Application.LoadLevel("temp_scene");
                }
                else
                {
                    temp_load = "mission12";
                    Application.LoadLevel("temp_scene");
                }
            }
            else if ((Mission1.mission == 113))
            {
                // Code 113 saves the apache and picks mission13. Code 116 also uses the apache.
                this.guiTexture.enabled = true;
                this.guiTexture.texture = this.loadingScreen;
                PlayerPrefs.SetString("vehicle", "apache");
                if (Resolution_script.lowRes || Screen.width == 960)
                {
                    temp_load = "LO_mission13";
                    Application.LoadLevel("temp_scene");
                }
                else
                {
                    temp_load = "mission13";
                    Application.LoadLevel("temp_scene");
                }
            }
            else if ((Mission1.mission == 114))
            {
                // Code 114 saves the cobra and picks mission14 or LO_mission14.
                this.guiTexture.enabled = true;
                this.guiTexture.texture = this.loadingScreen;
                PlayerPrefs.SetString("vehicle", "cobra");
                if (Resolution_script.lowRes || Screen.width == 960)
                {
                    temp_load = "LO_mission14";
                    Application.LoadLevel("temp_scene");
                }
                else
                {
                    temp_load = "mission14";
                    Application.LoadLevel("temp_scene");
                }
            }
            else if ((Mission1.mission == 115))
            {
                // Code 115 saves the chinook and picks mission15. The chinook is saved for codes
                // 115, 117 and 118.
                this.guiTexture.enabled = true;
                this.guiTexture.texture = this.loadingScreen;
                PlayerPrefs.SetString("vehicle", "chinook");
                if (Resolution_script.lowRes || Screen.width == 960)
                {
                    temp_load = "LO_mission15";
                    Application.LoadLevel("temp_scene");
                }
                else
                {
                    temp_load = "mission15";
                    Application.LoadLevel("temp_scene");
                }
            }
            else if ((Mission1.mission == 116))
            {
                // Code 116 saves the apache and picks mission16 or LO_mission16.
                this.guiTexture.enabled = true;
                this.guiTexture.texture = this.loadingScreen;
                PlayerPrefs.SetString("vehicle", "apache");
                if (Resolution_script.lowRes || Screen.width == 960)
                {
                    temp_load = "LO_mission16";
                    Application.LoadLevel("temp_scene");
                }
                else
                {
                    temp_load = "mission16";
                    Application.LoadLevel("temp_scene");
                }
            }
            else if ((Mission1.mission == 117))
            {
                // Code 117 saves the chinook and picks mission17.
                this.guiTexture.enabled = true;
                this.guiTexture.texture = this.loadingScreen;
                PlayerPrefs.SetString("vehicle", "chinook");
                if (Resolution_script.lowRes || Screen.width == 960)
                {
                    temp_load = "LO_mission17";
                    Application.LoadLevel("temp_scene");
                }
                else
                {
                    temp_load = "mission17";
                    Application.LoadLevel("temp_scene");
                }
            }
            else if ((Mission1.mission == 118))
            {
                // Code 118 saves the chinook and picks mission18. Codes 115 to 118 thus use a
                // single vehicle for three of their four scenes.
                this.guiTexture.enabled = true;
                this.guiTexture.texture = this.loadingScreen;
                PlayerPrefs.SetString("vehicle", "chinook");
                if (Resolution_script.lowRes || Screen.width == 960)
                {
                    temp_load = "LO_mission18";
                    Application.LoadLevel("temp_scene");
                }
                else
                {
                    temp_load = "mission18";
                    Application.LoadLevel("temp_scene");
                }
            }
            else if ((Mission1.mission == 119))
            {
                // Code 119 saves the ch53 and picks mission19. The ch53 is also used for code 120.
                this.guiTexture.enabled = true;
                this.guiTexture.texture = this.loadingScreen;
                PlayerPrefs.SetString("vehicle", "ch53");
                if (Resolution_script.lowRes || Screen.width == 960)
                {
                    temp_load = "LO_mission19";
                    Application.LoadLevel("temp_scene");
                }
                else
                {
                    temp_load = "mission19";
                    Application.LoadLevel("temp_scene");
                }
            }
            else if ((Mission1.mission == 120))
            {
                // Code 120 saves the ch53 and picks mission20 or LO_mission20.
                this.guiTexture.enabled = true;
                this.guiTexture.texture = this.loadingScreen;
                PlayerPrefs.SetString("vehicle", "ch53");
                if (Resolution_script.lowRes || Screen.width == 960)
                {
                    temp_load = "LO_mission20";
                    Application.LoadLevel("temp_scene");
                }
                else
                {
                    temp_load = "mission20";
                    Application.LoadLevel("temp_scene");
                }
            }
            else if ((Mission1.mission == 121))
            {
                // Code 121 saves the uh1 and picks mission21.
                this.guiTexture.enabled = true;
                this.guiTexture.texture = this.loadingScreen;
                PlayerPrefs.SetString("vehicle", "uh1");
                if (Resolution_script.lowRes || Screen.width == 960)
                {
                    temp_load = "LO_mission21";
                    Application.LoadLevel("temp_scene");
                }
                else
                {
                    temp_load = "mission21";
                    Application.LoadLevel("temp_scene");
                }
            }
            else if ((Mission1.mission == 122))
            {
                // Code 122 saves the cobra and picks mission22.
                this.guiTexture.enabled = true;
                this.guiTexture.texture = this.loadingScreen;
                PlayerPrefs.SetString("vehicle", "cobra");
                if (Resolution_script.lowRes || Screen.width == 960)
                {
                    temp_load = "LO_mission22";
                    Application.LoadLevel("temp_scene");
                }
                else
                {
                    temp_load = "mission22";
                    Application.LoadLevel("temp_scene");
                }
            }
            else if ((Mission1.mission == 123))
            {
                // Code 123 saves the kiowa and picks mission23. The kiowa is also used for code
                // 124.
                this.guiTexture.enabled = true;
                this.guiTexture.texture = this.loadingScreen;
                PlayerPrefs.SetString("vehicle", "kiowa");
                if (Resolution_script.lowRes || Screen.width == 960)
                {
                    temp_load = "LO_mission23";
                    Application.LoadLevel("temp_scene");
                }
                else
                {
                    temp_load = "mission23";
                    Application.LoadLevel("temp_scene");
                }
            }
            else if ((Mission1.mission == 124))
            {
                // Code 124 saves the kiowa and picks mission24.
                this.guiTexture.enabled = true;
                this.guiTexture.texture = this.loadingScreen;
                PlayerPrefs.SetString("vehicle", "kiowa");
                if (Resolution_script.lowRes || Screen.width == 960)
                {
                    temp_load = "LO_mission24";
                    Application.LoadLevel("temp_scene");
                }
                else
                {
                    temp_load = "mission24";
                    Application.LoadLevel("temp_scene");
                }
            }
            else if ((Mission1.mission == 125))
            {
                // Code 125 saves the tiger and picks mission25. The tiger is also used for code
                // 126.
                this.guiTexture.enabled = true;
                this.guiTexture.texture = this.loadingScreen;
                PlayerPrefs.SetString("vehicle", "tiger");
                if (Resolution_script.lowRes || Screen.width == 960)
                {
                    temp_load = "LO_mission25";
                    Application.LoadLevel("temp_scene");
                }
                else
                {
                    temp_load = "mission25";
                    Application.LoadLevel("temp_scene");
                }
            }
            else if ((Mission1.mission == 126))
            {
                // Code 126 saves the tiger and picks mission26.
                this.guiTexture.enabled = true;
                this.guiTexture.texture = this.loadingScreen;
                PlayerPrefs.SetString("vehicle", "tiger");
                if (Resolution_script.lowRes || Screen.width == 960)
                {
                    temp_load = "LO_mission26";
                    Application.LoadLevel("temp_scene");
                }
                else
                {
                    temp_load = "mission26";
                    Application.LoadLevel("temp_scene");
                }
            }
            else if ((Mission1.mission == 127))
            {
                // Code 127 saves the stealthhawk and picks mission27. The stealthhawk is also used
                // for code 128.
                this.guiTexture.enabled = true;
                this.guiTexture.texture = this.loadingScreen;
                PlayerPrefs.SetString("vehicle", "stealthhawk");
                if (Resolution_script.lowRes || Screen.width == 960)
                {
                    temp_load = "LO_mission27";
                    Application.LoadLevel("temp_scene");
                }
                else
                {
                    temp_load = "mission27";
                    Application.LoadLevel("temp_scene");
                }
            }
            else if ((Mission1.mission == 128))
            {
                // Code 128 saves the stealthhawk and picks mission28.
                this.guiTexture.enabled = true;
                this.guiTexture.texture = this.loadingScreen;
                PlayerPrefs.SetString("vehicle", "stealthhawk");
                if (Resolution_script.lowRes || Screen.width == 960)
                {
                    temp_load = "LO_mission28";
                    Application.LoadLevel("temp_scene");
                }
                else
                {
                    temp_load = "mission28";
                    Application.LoadLevel("temp_scene");
                }
            }
            else if ((Mission1.mission == 129))
            {
                // Code 129 does exactly what code 29 does: it saves the v22 and picks mission29 or
                // LO_mission29. Both codes leave the same vehicle preference and the same
                // temp_load.
                this.guiTexture.enabled = true;
                this.guiTexture.texture = this.loadingScreen;
                PlayerPrefs.SetString("vehicle", "v22");
                if (Resolution_script.lowRes || Screen.width == 960)
                {
                    temp_load = "LO_mission29";
                    Application.LoadLevel("temp_scene");
                }
                else
                {
                    temp_load = "mission29";
                    Application.LoadLevel("temp_scene");
                }
            }
            else if ((Mission1.mission == 130))
            {
                // Code 130 gives the same result as code 30: v22 with mission30.
                this.guiTexture.enabled = true;
                this.guiTexture.texture = this.loadingScreen;
                PlayerPrefs.SetString("vehicle", "v22");
                if (Resolution_script.lowRes || Screen.width == 960)
                {
                    temp_load = "LO_mission30";
                    Application.LoadLevel("temp_scene");
                }
                else
                {
                    temp_load = "mission30";
                    Application.LoadLevel("temp_scene");
                }
            }
            else if ((Mission1.mission == 131))
            {
                // Code 131 gives the same result as code 31: v22 with mission31. It is the last
                // numbered code in the chain.
                this.guiTexture.enabled = true;
                this.guiTexture.texture = this.loadingScreen;
                PlayerPrefs.SetString("vehicle", "v22");
                if (Resolution_script.lowRes || Screen.width == 960)
                {
                    temp_load = "LO_mission31";
                    Application.LoadLevel("temp_scene");
                }
                else
                {
                    temp_load = "mission31";
                    Application.LoadLevel("temp_scene");
                }
            }
            else if ((Mission1.mission == 1))
            {
                // For mission 1, this branch does not save a vehicle. It reads the saved vehicle
                // and pairs it with Mission1.location. The location gives the level number:
                // mountains 9, desert 10, tropical 11, carrier 12, afghanistan 13. The vehicle
                // name is then added, so the apache in the desert gives Level_10_apache.
                this.guiTexture.enabled = true;
                this.guiTexture.texture = this.loadingScreen;
                // These are separate ifs, not else-ifs, but each tests a different vehicle and
                // location pair, so at most one matches per call. The preference is read again for
                // each check, and nothing here changes it, so every check sees the same value.
                // String == is case-sensitive, so an unlisted or differently cased value matches
                // nothing. The loading image then shows, but no scene is loaded. The uh60, checked
                // first, is the vehicle saved by codes 16 and 19.
                if (((PlayerPrefs.GetString("vehicle") == "uh60") && (Mission1.location == "desert")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        // With lowRes true or a width of 960, the uh60 in the desert leaves
                        // LO_Level_10_uh60 in temp_load.
                        temp_load = "LO_Level_10_uh60";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        // Full-detail desert scene for the uh60, used when lowRes is false and the
                        // width is anything other than 960.
                        temp_load = "Level_10_uh60";
                        Application.LoadLevel("temp_scene");
                    }
                }
                // The uh60 checks test desert before mountains, while every other vehicle tests
                // mountains first. The order does not change the result, because only one pair can
                // match.
                if (((PlayerPrefs.GetString("vehicle") == "uh60") && (Mission1.location == "mountains")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        // Level 9 means mountains: with low detail this stores LO_Level_9_uh60.
                        temp_load = "LO_Level_9_uh60";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_9_uh60";
                        Application.LoadLevel("temp_scene");
                    }
                }
                // The uh60 in tropical gives Level_11_uh60. Level 11 is also the number used by
                // every tutorial scene further down.
                if (((PlayerPrefs.GetString("vehicle") == "uh60") && (Mission1.location == "tropical")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_11_uh60";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_11_uh60";
                        Application.LoadLevel("temp_scene");
                    }
                }
                // Carrier is level 12, so the uh60 there gives Level_12_uh60 or LO_Level_12_uh60.
                if (((PlayerPrefs.GetString("vehicle") == "uh60") && (Mission1.location == "carrier")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_12_uh60";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_12_uh60";
                        Application.LoadLevel("temp_scene");
                    }
                }
                // Afghanistan is level 13, the highest level number in this table.
                if (((PlayerPrefs.GetString("vehicle") == "uh60") && (Mission1.location == "afghanistan")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_13_uh60";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_13_uh60";
                        Application.LoadLevel("temp_scene");
                    }
                }
                // None of the mission codes above saves mi8 as the vehicle. This method reads the
                // mi8 value but never writes it, so these five pairs match only when the
                // preference already holds mi8.
                if (((PlayerPrefs.GetString("vehicle") == "mi8") && (Mission1.location == "mountains")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_9_mi8";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_9_mi8";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "mi8") && (Mission1.location == "desert")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        // The mi8 in the desert with low detail stores LO_Level_10_mi8.
                        temp_load = "LO_Level_10_mi8";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_10_mi8";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "mi8") && (Mission1.location == "tropical")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_11_mi8";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_11_mi8";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "mi8") && (Mission1.location == "carrier")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_12_mi8";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_12_mi8";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "mi8") && (Mission1.location == "afghanistan")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_13_mi8";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_13_mi8";
                        Application.LoadLevel("temp_scene");
                    }
                }
                // Apache scenes run from Level_9_apache (mountains) to Level_13_apache
                // (afghanistan), each with an LO_ version. Codes 13, 113 and 116 save the apache,
                // so mission 1 after one of them lands in this group unless the preference changes
                // in between.
                if (((PlayerPrefs.GetString("vehicle") == "apache") && (Mission1.location == "mountains")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_9_apache";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_9_apache";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "apache") && (Mission1.location == "desert")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        // Low-detail desert scene for the apache: LO_Level_10_apache.
                        temp_load = "LO_Level_10_apache";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_10_apache";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "apache") && (Mission1.location == "tropical")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_11_apache";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_11_apache";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "apache") && (Mission1.location == "carrier")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_12_apache";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_12_apache";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "apache") && (Mission1.location == "afghanistan")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_13_apache";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_13_apache";
                        Application.LoadLevel("temp_scene");
                    }
                }
                // The uh1 is saved by codes 15 and 121. Without a later change to the preference,
                // a free flight after either of them uses these five scenes.
                if (((PlayerPrefs.GetString("vehicle") == "uh1") && (Mission1.location == "mountains")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_9_uh1";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_9_uh1";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "uh1") && (Mission1.location == "desert")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        // The uh1 in the desert at a width of exactly 960 picks LO_Level_10_uh1
                        // even when lowRes is false.
                        temp_load = "LO_Level_10_uh1";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_10_uh1";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "uh1") && (Mission1.location == "tropical")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_11_uh1";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_11_uh1";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "uh1") && (Mission1.location == "carrier")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_12_uh1";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_12_uh1";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "uh1") && (Mission1.location == "afghanistan")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_13_uh1";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_13_uh1";
                        Application.LoadLevel("temp_scene");
                    }
                }
                // The oh6 is saved by codes 14 and 112. These checks pick Level_9_oh6 to
                // Level_13_oh6 according to the location.
                if (((PlayerPrefs.GetString("vehicle") == "oh6") && (Mission1.location == "mountains")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_9_oh6";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_9_oh6";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "oh6") && (Mission1.location == "desert")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_10_oh6";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_10_oh6";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "oh6") && (Mission1.location == "tropical")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        // The oh6 in tropical with low detail stores LO_Level_11_oh6.
                        temp_load = "LO_Level_11_oh6";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_11_oh6";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "oh6") && (Mission1.location == "carrier")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_12_oh6";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_12_oh6";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "oh6") && (Mission1.location == "afghanistan")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_13_oh6";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_13_oh6";
                        Application.LoadLevel("temp_scene");
                    }
                }
                // The mi24 is saved by codes 17 and 110. Its five scenes follow the same
                // location-to-number rule as every other vehicle.
                if (((PlayerPrefs.GetString("vehicle") == "mi24") && (Mission1.location == "mountains")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_9_mi24";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_9_mi24";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "mi24") && (Mission1.location == "desert")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_10_mi24";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_10_mi24";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "mi24") && (Mission1.location == "tropical")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_11_mi24";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_11_mi24";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "mi24") && (Mission1.location == "carrier")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_12_mi24";
                        // Hmm — no comment; see next.
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        // The mi24 on the carrier at full detail stores Level_12_mi24.
                        temp_load = "Level_12_mi24";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "mi24") && (Mission1.location == "afghanistan")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_13_mi24";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_13_mi24";
                        Application.LoadLevel("temp_scene");
                    }
                }
                // The ka50 is saved only by code 18 among the numbered missions. Its scenes are
                // Level_9_ka50 to Level_13_ka50.
                if (((PlayerPrefs.GetString("vehicle") == "ka50") && (Mission1.location == "mountains")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_9_ka50";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_9_ka50";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "ka50") && (Mission1.location == "desert")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        // Low-detail desert scene for the ka50: LO_Level_10_ka50.
                        temp_load = "LO_Level_10_ka50";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_10_ka50";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "ka50") && (Mission1.location == "tropical")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_11_ka50";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_11_ka50";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "ka50") && (Mission1.location == "carrier")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_12_ka50";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_12_ka50";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "ka50") && (Mission1.location == "afghanistan")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_13_ka50";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_13_ka50";
                        Application.LoadLevel("temp_scene");
                    }
                }
                // The cobra is saved by codes 111, 114 and 122, more than any other vehicle except
                // the v22.
                if (((PlayerPrefs.GetString("vehicle") == "cobra") && (Mission1.location == "mountains")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_9_cobra";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_9_cobra";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "cobra") && (Mission1.location == "desert")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_10_cobra";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_10_cobra";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "cobra") && (Mission1.location == "tropical")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_11_cobra";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_11_cobra";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "cobra") && (Mission1.location == "carrier")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_12_cobra";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_12_cobra";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "cobra") && (Mission1.location == "afghanistan")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_13_cobra";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        // The cobra in afghanistan at full detail stores Level_13_cobra.
                        temp_load = "Level_13_cobra";
                        Application.LoadLevel("temp_scene");
                    }
                }
                // The chinook is saved by codes 115, 117 and 118.
                if (((PlayerPrefs.GetString("vehicle") == "chinook") && (Mission1.location == "mountains")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_9_chinook";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_9_chinook";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "chinook") && (Mission1.location == "desert")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_10_chinook";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_10_chinook";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "chinook") && (Mission1.location == "tropical")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        // The chinook in tropical with low detail stores LO_Level_11_chinook.
                        temp_load = "LO_Level_11_chinook";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_11_chinook";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "chinook") && (Mission1.location == "carrier")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_12_chinook";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_12_chinook";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "chinook") && (Mission1.location == "afghanistan")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_13_chinook";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_13_chinook";
                        Application.LoadLevel("temp_scene");
                    }
                }
                // The ch53 is saved by codes 119 and 120. It uses the same five level numbers as
                // every other vehicle here.
                if (((PlayerPrefs.GetString("vehicle") == "ch53") && (Mission1.location == "mountains")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_9_ch53";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_9_ch53";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "ch53") && (Mission1.location == "desert")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_10_ch53";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_10_ch53";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "ch53") && (Mission1.location == "tropical")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_11_ch53";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_11_ch53";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "ch53") && (Mission1.location == "carrier")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_12_ch53";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        // The ch53 on the carrier at full detail stores Level_12_ch53.
                        temp_load = "Level_12_ch53";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "ch53") && (Mission1.location == "afghanistan")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_13_ch53";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_13_ch53";
                        Application.LoadLevel("temp_scene");
                    }
                }
                // The kiowa is saved by codes 123 and 124.
                if (((PlayerPrefs.GetString("vehicle") == "kiowa") && (Mission1.location == "mountains")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_9_kiowa";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_9_kiowa";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "kiowa") && (Mission1.location == "desert")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        // Low-detail desert scene for the kiowa: LO_Level_10_kiowa.
                        temp_load = "LO_Level_10_kiowa";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_10_kiowa";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "kiowa") && (Mission1.location == "tropical")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_11_kiowa";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_11_kiowa";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "kiowa") && (Mission1.location == "carrier")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_12_kiowa";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_12_kiowa";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "kiowa") && (Mission1.location == "afghanistan")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_13_kiowa";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_13_kiowa";
                        Application.LoadLevel("temp_scene");
                    }
                }
                // The tiger is saved by codes 125 and 126.
                if (((PlayerPrefs.GetString("vehicle") == "tiger") && (Mission1.location == "mountains")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_9_tiger";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_9_tiger";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "tiger") && (Mission1.location == "desert")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_10_tiger";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_10_tiger";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "tiger") && (Mission1.location == "tropical")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_11_tiger";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_11_tiger";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "tiger") && (Mission1.location == "carrier")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_12_tiger";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_12_tiger";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "tiger") && (Mission1.location == "afghanistan")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        // The tiger in afghanistan with low detail stores LO_Level_13_tiger.
                        temp_load = "LO_Level_13_tiger";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_13_tiger";
                        Application.LoadLevel("temp_scene");
                    }
                }
                // The stealthhawk is saved by codes 127 and 128. Its name is the longest vehicle
                // string compared here, and it must match exactly, including case.
                if (((PlayerPrefs.GetString("vehicle") == "stealthhawk") && (Mission1.location == "mountains")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_9_stealthhawk";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_9_stealthhawk";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "stealthhawk") && (Mission1.location == "desert")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_10_stealthhawk";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        // Full-detail desert scene for the stealthhawk: Level_10_stealthhawk.
                        temp_load = "Level_10_stealthhawk";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "stealthhawk") && (Mission1.location == "tropical")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_11_stealthhawk";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_11_stealthhawk";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "stealthhawk") && (Mission1.location == "carrier")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_12_stealthhawk";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_12_stealthhawk";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "stealthhawk") && (Mission1.location == "afghanistan")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_13_stealthhawk";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_13_stealthhawk";
                        Application.LoadLevel("temp_scene");
                    }
                }
                // The v22 is the last vehicle checked. It is saved by codes 29, 30, 31, 129, 130
                // and 131.
                if (((PlayerPrefs.GetString("vehicle") == "v22") && (Mission1.location == "mountains")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_9_v22";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_9_v22";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "v22") && (Mission1.location == "desert")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_10_v22";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_10_v22";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "v22") && (Mission1.location == "tropical")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_11_v22";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_11_v22";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "v22") && (Mission1.location == "carrier")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        temp_load = "LO_Level_12_v22";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_12_v22";
                        Application.LoadLevel("temp_scene");
                    }
                }
                if (((PlayerPrefs.GetString("vehicle") == "v22") && (Mission1.location == "afghanistan")))
                {
                    if (Resolution_script.lowRes || Screen.width == 960)
                    {
                        // The v22 in afghanistan with low detail stores LO_Level_13_v22. This is
                        // the last pair in the table; if nothing matched before it, the call ends
                        // with no load.
                        temp_load = "LO_Level_13_v22";
                        Application.LoadLevel("temp_scene");
                    }
                    else
                    {
                        temp_load = "Level_13_v22";
                        Application.LoadLevel("temp_scene");
                    }
                }
            }
        }
        else if (ControlsInfo.flyTutorial)
        {
            // This branch runs only when flySimulation is false. The loading image is shown before
            // the vehicle is examined, so it appears even when the saved vehicle matches no
            // tutorial check below.
            this.guiTexture.enabled = true;
            this.guiTexture.texture = this.loadingScreen;
            // Adds one to the saved tutorial count on each Update call that reaches this branch.
            // If the key does not exist, the read gives 0 and 1 is stored. The static tutorial
            // field is not updated here.
            PlayerPrefs.SetInt("tutorial", PlayerPrefs.GetInt("tutorial") + 1);
            // Every tutorial scene uses level 11 with the vehicle name and _tutorial added, as in
            // Level_11_v22_tutorial. All checks compare one vehicle string against different
            // values, so at most one matches.
            if (PlayerPrefs.GetString("vehicle") == "v22")
            {
                if (Resolution_script.lowRes || Screen.width == 960)
                {
                    temp_load = "LO_Level_11_v22_tutorial";
                    Application.LoadLevel("temp_scene");
                }
                else
                {
                    temp_load = "Level_11_v22_tutorial";
                    Application.LoadLevel("temp_scene");
                }
            }
            // mi8, uh1, oh6 and ch53 have no tutorial scene of their own and share uh60's
            // "Level_11_uh60_tutorial" or its low-detail version.
            if (PlayerPrefs.GetString("vehicle") == "uh60" || PlayerPrefs.GetString("vehicle") == "mi8")
            {
                if (Resolution_script.lowRes || Screen.width == 960)
                {
                    temp_load = "LO_Level_11_uh60_tutorial";
                    Application.LoadLevel("temp_scene");
                }
                else
                {
                    temp_load = "Level_11_uh60_tutorial";
                    Application.LoadLevel("temp_scene");
                }
            }
            // The apache has its own tutorial scene, Level_11_apache_tutorial.
            if (PlayerPrefs.GetString("vehicle") == "apache")
            {
                if (Resolution_script.lowRes || Screen.width == 960)
                {
                    temp_load = "LO_Level_11_apache_tutorial";
                    Application.LoadLevel("temp_scene");
                }
                else
                {
                    temp_load = "Level_11_apache_tutorial";
                    Application.LoadLevel("temp_scene");
                }
            }
            // Sets the same two names as the uh60/mi8 block above; only the condition differs.
            if (PlayerPrefs.GetString("vehicle") == "uh1")
            {
                if (Resolution_script.lowRes || Screen.width == 960)
                {
                    temp_load = "LO_Level_11_uh60_tutorial";
                    Application.LoadLevel("temp_scene");
                }
                else
                {
                    temp_load = "Level_11_uh60_tutorial";
                    Application.LoadLevel("temp_scene");
                }
            }
            // The oh6 also ends with Level_11_uh60_tutorial or its LO_ version in temp_load.
            if (PlayerPrefs.GetString("vehicle") == "oh6")
            {
                if (Resolution_script.lowRes || Screen.width == 960)
                {
                    temp_load = "LO_Level_11_uh60_tutorial";
                    Application.LoadLevel("temp_scene");
                }
                else
                {
                    temp_load = "Level_11_uh60_tutorial";
                    Application.LoadLevel("temp_scene");
                }
            }
            // The mi24 uses its own Level_11_mi24_tutorial, or LO_Level_11_mi24_tutorial in low
            // detail.
            if (PlayerPrefs.GetString("vehicle") == "mi24")
            {
                if (Resolution_script.lowRes || Screen.width == 960)
                {
                    temp_load = "LO_Level_11_mi24_tutorial";
                    Application.LoadLevel("temp_scene");
                }
                else
                {
                    temp_load = "Level_11_mi24_tutorial";
                    Application.LoadLevel("temp_scene");
                }
            }
            // The ka50 uses Level_11_ka50_tutorial.
            if (PlayerPrefs.GetString("vehicle") == "ka50")
            {
                if (Resolution_script.lowRes || Screen.width == 960)
                {
                    temp_load = "LO_Level_11_ka50_tutorial";
                    Application.LoadLevel("temp_scene");
                }
                else
                {
                    temp_load = "Level_11_ka50_tutorial";
                    Application.LoadLevel("temp_scene");
                }
            }
            // The cobra uses Level_11_cobra_tutorial.
            if (PlayerPrefs.GetString("vehicle") == "cobra")
            {
                if (Resolution_script.lowRes || Screen.width == 960)
                {
                    temp_load = "LO_Level_11_cobra_tutorial";
                    Application.LoadLevel("temp_scene");
                }
                else
                {
                    temp_load = "Level_11_cobra_tutorial";
                    Application.LoadLevel("temp_scene");
                }
            }
            // The chinook uses Level_11_chinook_tutorial.
            if (PlayerPrefs.GetString("vehicle") == "chinook")
            {
                if (Resolution_script.lowRes || Screen.width == 960)
                {
                    temp_load = "LO_Level_11_chinook_tutorial";
                    Application.LoadLevel("temp_scene");
                }
                else
                {
                    temp_load = "Level_11_chinook_tutorial";
                    Application.LoadLevel("temp_scene");
                }
            }
            // The ch53 falls back to the uh60 tutorial names, like the other vehicles listed in
            // the comment above the uh60 check.
            if (PlayerPrefs.GetString("vehicle") == "ch53")
            {
                if (Resolution_script.lowRes || Screen.width == 960)
                {
                    temp_load = "LO_Level_11_uh60_tutorial";
                    Application.LoadLevel("temp_scene");
                }
                else
                {
                    temp_load = "Level_11_uh60_tutorial";
                    Application.LoadLevel("temp_scene");
                }
            }
            // The kiowa uses Level_11_kiowa_tutorial.
            if (PlayerPrefs.GetString("vehicle") == "kiowa")
            {
                if (Resolution_script.lowRes || Screen.width == 960)
                {
                    temp_load = "LO_Level_11_kiowa_tutorial";
                    Application.LoadLevel("temp_scene");
                }
                else
                {
                    temp_load = "Level_11_kiowa_tutorial";
                    Application.LoadLevel("temp_scene");
                }
            }
            // The tiger uses Level_11_tiger_tutorial.
            if (PlayerPrefs.GetString("vehicle") == "tiger")
            {
                if (Resolution_script.lowRes || Screen.width == 960)
                {
                    temp_load = "LO_Level_11_tiger_tutorial";
                    Application.LoadLevel("temp_scene");
                }
                else
                {
                    temp_load = "Level_11_tiger_tutorial";
                    Application.LoadLevel("temp_scene");
                }
            }
            // This is the last tutorial check. A vehicle string that matches none of the values
            // here, or differs in case, leaves temp_load unchanged and loads nothing, while the
            // loading image stays on.
            if (PlayerPrefs.GetString("vehicle") == "stealthhawk")
            {
                if (Resolution_script.lowRes || Screen.width == 960)
                {
                    temp_load = "LO_Level_11_stealthhawk_tutorial";
                    Application.LoadLevel("temp_scene");
                }
                else
                {
                    temp_load = "Level_11_stealthhawk_tutorial";
                    Application.LoadLevel("temp_scene");
                }
            }
        }
    }

    /// <summary>
    /// Coroutine that, only while flySimulation is set, waits half a second, shows the loading
    /// image and then yields one more frame. It sets no scene name and loads nothing. It runs only
    /// when started with StartCoroutine; calling it directly just creates the iterator.
    /// </summary>
    public virtual IEnumerator Delay()
    {
        if (simulation_btn.flySimulation)
        {
            // Counts scaled time. With Time.timeScale at 1, as Start leaves it, this is half a
            // real second.
            yield return new WaitForSeconds(0.5f);
            this.guiTexture.enabled = true;
            this.guiTexture.texture = this.loadingScreen;
            // Waits one frame after the image is shown, then the coroutine ends.
            yield return null;
        }
    }

    /// <summary>
    /// Coroutine that waits three seconds of scaled time and one frame, then ends. It loads nothing
    /// by itself. A caller that yields on it is held for about three seconds.
    /// </summary>
    public virtual IEnumerator LoadScene()
    {
        // The int 3 converts to 3f. At a time scale of 0 this wait would never finish.
        yield return new WaitForSeconds(3);
        yield return null;
    }

    /// <summary>
    /// Has no body, so calling it does nothing.
    /// </summary>
    public virtual void Main()
    {
    }
}
