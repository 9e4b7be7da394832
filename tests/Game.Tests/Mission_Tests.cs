using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The mission (shared/JOBS.md G20-G27, G36), played in the Player's "Mission" scene.
public class Mission_Tests : IDisposable
{
	// The device has its expansion file (as the Player's), so that leaving a mission loads the menu again.
	public Mission_Tests () { Environment.SetEnvironmentVariable("EXPANSION_FILE_PATH", Path.Combine(Stage.Repo, "Player", "Device", "obb")); }
	public void Dispose () { Environment.SetEnvironmentVariable("EXPANSION_FILE_PATH", null); }

	static GameObject Find (string path) { return Host.Find_Any(path); }
	static T Get<T> (string path) where T : Component { return Find(path).GetComponent<T>(); }
	static string Text (string path) { return Get<UILabel>(path).text; }
	static float Alpha (string path) { return Get<UIPanelAlpha>(path).alpha; }
	static TextAsset Table (string name) { return (TextAsset)Resources.Load("Data/" + name); }
	static float Saved (int row) { return UniDDatabaseCs.GetFloatWhereColumnRowEquals(Table("DATA_Data"), 2, row); }
	static int Finished () { return UniDDatabaseCs.GetIntWhereColumnRowEquals(Table("LEVEL_P_Finish"), 2, 0); }
	static Mission Mission { get { return Get<Mission>("GameMission"); } }
	static Level_CL Level { get { return Get<Level_CL>("GameMission"); } }
	static fire Rifle { get { return Get<fire>("Cam"); } }
	static void Click (string path) { Assert.True(Host.Click(Find(path))); Host.Frame(); }
	// The floating texts under the "ScoresUI" object: reload prompts, scores, distance bonuses, gold.
	static string[] Floating () { return GameObject.FindWithTag("ScoresUI").GetComponentsInChildren(typeof(UILabel)).Select(l => ((UILabel)l).text).ToArray(); }

	// As a point button of the menu leaves it: the NoteBook names level 1 and the point, its Start loads LoadSC,
	// which loads the mission (on the data as `saved` leaves it).
	static void Start_Mission (int point, Action saved = null) {
		Stage.Fresh(RuntimePlatform.Android);
		if (saved != null) saved();
		Scenes.Register();
		GameNotes note = Stage.Make<GameNotes>("NoteBook");
		note.level_Num = 1;
		note.point_Num = point;
		Host.Wait(0.2f);
		Assert.Equal("Mission", Host.Scene);
	}

	// Taps the screen where the standing target's centre is (or `above` it): the scope opens turned to it.
	static void Aim (float above = 0) {
		GameObject target = (GameObject)Level.mission_Targets[Level.mission_Targets.Count - 1];
		Vector3 screen = Get<Camera>("Cam").WorldToScreenPoint(target.transform.Find("Target_10/target_Niceshoot").position + new Vector3(0, above, 0));
		Host.Mouse(screen.x, screen.y, 0);
		Click("Sight_Button");
		Host.Wait(1.5f);
	}
	// Closes the scope and works the bolt (R): the next target stands up.
	static void Next_Target () {
		Click("Sight_Button");
		Host.Key(KeyCode.R);
		Host.Wait(2.5f);
	}

	[Fact]
	public void G20_Load_out_the_equipped_weapon_sight_bullet_and_pendant_from_the_tables () {
		Start_Mission(3, () => {
			UniDDatabaseCs.SetFloatWhereColumnRowEquals(Table("DATA_Data"), 2, 11, 3);
			foreach (string[] t in new[] { new[] { "PENDANT_1_Unlock_Weapon_3", "2" }, new[] { "PENDANT_2_Unlock_Weapon_3", "2" }, new[] { "Bullet_1_Unlock_Weapon_3", "1" } })
				for (int r = 0; r < 5; r++) UniDDatabaseCs.SetIntWhereColumnRowEquals(Table(t[0]), 3, r, r == int.Parse(t[1]) ? 1 : 0);
		});
		Host.Frame();
		GameObject rifle = GameObject.Find("Rifle_3");
		Assert.Equal(GameObject.Find("Player_Position").transform.position, rifle.transform.position);
		Assert.True(Find("Rifle_3/All_Rig/Rifle_Rig/Rig_root/Laser_P/Laser").active);
		Assert.False(Find("Rifle_3/All_Rig/Rifle_Rig/Rig_root/SD_P/SD").active);
		Assert.False(Find("Rifle_3/All_Rig/Rifle_Rig/Rig_root/Bipod_P").active);
		Assert.Equal("Bullet_2", Rifle.bullet_Prefab.name);
		Assert.Equal(10, Rifle.bullet_D);
		Assert.Equal(string.Concat(Rifle.bullet_Prefab.GetComponent<Bullet_Ray_G>().mil_H.Select(m => m + "\n")), Text("Label_ElevationMil_m"));
		Assert.StartsWith("-4.15\n-3.02\n", Text("Label_ElevationMil_m"));  // bullet 2's card, not bullet 1's (-3.38, -2.46, ...)
		Host.Wait(13);
		Assert.Equal(5, Rifle.bullet_N);
		Assert.Equal(0, Rifle.magazine_N);
		Click("Sight_Button");
		Host.Wait(1.5f);
		Assert.Equal(4f, Get<Camera>("Cam").fieldOfView);
		Assert.Equal(1, Alpha("Laser_UI"));
	}

	[Fact]
	public void G21_Countdown_then_targets_one_by_one_the_clock_and_bullets_and_a_timeout_ends_it_incomplete () {
		Start_Mission(3);
		Host.Wait(1);
		Assert.StartsWith("TRAINING 3\nShoot all targets.", Text("Start_Label"));
		Assert.Empty(Level.mission_Targets);
		Host.Wait(7.5f);
		Assert.Equal("Get Ready...", Text("Start_Label"));
		Host.Wait(3);
		Assert.Equal("Start!!", Text("Start_Label"));
		Assert.Equal("60.00", Text("Label_Timer_UI_Detail"));
		Host.Wait(1.5f);
		Assert.False(Find("Start_Label").active);
		GameObject first = (GameObject)Assert.Single(Level.mission_Targets);
		Assert.Equal(new Vector3(-5, 1, 100), first.transform.position);
		Assert.Equal(0, first.transform.rotation.eulerAngles.x, 1);
		Assert.InRange(float.Parse(Text("Label_Timer_UI_Detail")), 58.5f, 59.2f);
		Assert.Equal("5/5", Text("Label_Bullet_UI_Detail"));
		Assert.Equal("150", Text("Label_CompleteScores_UI_Detail"));
		Host.Key(KeyCode.Space);  // straight ahead: the backstop
		Host.Wait(1);
		Assert.Equal("4/5", Text("Label_Bullet_UI_Detail"));
		Assert.Equal(0, Alpha("GameOver_UI"));
		Host.Wait(58);
		Assert.Equal("0.00", Text("Label_Timer_UI_Detail"));
		Assert.Equal(1, Alpha("GameOver_UI"));
		Assert.Single(Level.mission_Targets);
		Host.Wait(12);  // without a hit: incomplete, nothing opens
		Assert.Equal("0", Text("Label_Hits_Detail"));
		Assert.Equal(" -10", Text("Label_TotalScores_Detail"));
		Assert.Equal("", Text("Label_Rating_Detail"));
		Assert.False(Mission.missionComplete);
		Assert.Equal(1, Saved(0));
		Assert.Equal(2, Finished());
		Assert.False(Find("Sight_Button").active);
		Host.Key(KeyCode.Escape);  // back: to the menu
		Host.Wait(1);
		Assert.Equal("", Text("Level_button_1/Point_4/Label"));
	}

	[Fact]
	public void G21_Spending_every_bullet_ends_the_mission_before_the_clock_and_the_rifle_has_no_ammo () {
		Start_Mission(3);
		Host.Wait(13);
		for (int i = 0; i < 5; i++) { Host.Key(KeyCode.Space); Host.Key(KeyCode.R); Host.Wait(2.1f); }
		Assert.Equal("0/5", Text("Label_Bullet_UI_Detail"));
		Host.Wait(0.2f);
		Assert.True(Mission.gameOver);
		Assert.Equal(1, Alpha("GameOver_UI"));
		Assert.InRange(float.Parse(Text("Label_Timer_UI_Detail")), 45, 50);
		Host.Key(KeyCode.Space);
		Assert.Equal(new[] { "No Ammo" }, Floating());
	}

	[Fact]
	public void G22_From_point_4_the_second_target_crosses_and_comes_back_with_a_prompt_mark_the_third_pops_up_and_down () {
		Start_Mission(4);
		Host.Wait(13);
		Aim();
		Host.Key(KeyCode.Space);
		Host.Wait(1);
		Next_Target();
		Transform second = ((GameObject)Level.mission_Targets[1]).transform;
		Assert.NotNull(GameObject.Find("Prompt_Point(Clone)"));
		float near = 9, far = -9;
		for (int f = 0; f < 225; f++) {  // 4.5 s: out to 4 m and back to where it stood
			Host.Frame();
			near = Math.Min(near, second.position.x);
			far = Math.Max(far, second.position.x);
		}
		Assert.Equal(0, near, 1);
		Assert.Equal(4, far, 1);
		Assert.Null(GameObject.Find("Prompt_Point(Clone)"));
		Aim();
		Host.Key(KeyCode.Space);
		Host.Wait(1);
		Next_Target();
		Transform third = ((GameObject)Level.mission_Targets[2]).transform;
		float up = 90, down = 0;
		for (int f = 0; f < 200; f++) {  // 4 s: it stands up and lies down again
			Host.Frame();
			float x = third.rotation.eulerAngles.x;
			up = Math.Min(up, x > 180 ? x - 360 : x);
			down = Math.Max(down, x > 180 ? x - 360 : x);
		}
		Assert.Equal(0, up, 0);
		Assert.Equal(90, down, 0);
	}

	[Fact]
	public void G23_Fire_by_Space_and_the_button_counts_shots_and_prompts_a_reload () {
		Start_Mission(3, () => UniDDatabaseCs.SetIntWhereColumnRowEquals(Table("WEAPON_Unlock"), 5, 0, 2));  // 2-round magazines
		Host.Wait(13);
		Host.Key(KeyCode.Space);
		Assert.Equal(1, Mission.shotFired);
		Assert.Equal(1, Rifle.bullet_N);
		Assert.NotNull(GameObject.Find("Bullet_1(Clone)"));
		Host.Key(KeyCode.Space);
		Assert.Equal(new[] { "RELOAD Bullet" }, Floating());
		Assert.Equal(1, Mission.shotFired);
		Host.Wait(0.6f);
		Assert.Empty(Floating());
		Host.Key(KeyCode.R);
		Host.Wait(2.1f);
		Click("Fire_Button");
		Assert.Equal(2, Mission.shotFired);
		Assert.Equal(0, Rifle.bullet_N);
		Host.Wait(1);
		Click("Fire_Button");
		Assert.Equal(new[] { "RELOAD Magazine" }, Floating());
		Assert.Equal(2, Mission.shotFired);
	}

	[Fact]
	public void G24_Reload_works_the_bolt_by_R_and_a_swipe_and_changes_the_magazine_by_the_button () {
		Start_Mission(3, () => UniDDatabaseCs.SetIntWhereColumnRowEquals(Table("WEAPON_Unlock"), 5, 0, 2));
		Host.Wait(13);
		Host.Key(KeyCode.Space);
		Host.Key(KeyCode.R);
		Host.Frame();
		Assert.True(Rifle.reload_T);
		Host.Wait(2.1f);
		Assert.False(Rifle.fire_T);
		Host.Key(KeyCode.Space);
		Host.Wait(1);
		Click("Reload_Button");
		Host.Wait(2.5f);
		Assert.Equal(2, Rifle.bullet_N);
		Assert.Equal(1, Rifle.magazine_N);  // the last round, a magazine of its own
		Assert.Equal(1, Rifle.bullet_D);
		Assert.True(Rifle.fire_T);  // the bolt still back
		Host.Mouse(100, 200, 1);
		Host.Frame();
		Host.Mouse(400, 200, 2);
		Host.Frame();
		Host.Wait(2.1f);
		Assert.False(Rifle.fire_T);
		Host.Key(KeyCode.Space);
		Assert.Equal(1, Rifle.bullet_N);
	}

	[Fact]
	public void G25_A_shot_at_the_nice_shot_ring_scores_with_its_distance_bonus_the_body_scores_50_and_the_next_target_stands () {
		Start_Mission(3);
		Host.Wait(13);
		Aim();
		GameObject first = (GameObject)Level.mission_Targets[0];
		Host.Key(KeyCode.Space);
		Host.Wait(0.2f);
		Assert.Equal(1, Mission.hitTimes);
		Assert.Equal(100, Mission.scores);
		Assert.Contains("100", Floating());
		Assert.Equal(1, Level.bulletNum);
		Host.Wait(1);
		Assert.Contains("+21", Floating());
		Assert.Equal(121, Mission.scores);
		Assert.Equal(270, first.transform.rotation.eulerAngles.x, 0);
		Assert.Equal(1, Mission.targetNum);
		Next_Target();
		GameObject second = (GameObject)Level.mission_Targets[1];
		Assert.Equal(new Vector3(0, 1, 150), second.transform.position);
		Assert.Equal(0, second.transform.rotation.eulerAngles.x, 1);
		Assert.Equal("Scores : 121", Text("Label_Scores"));
		Aim(1.3f);  // the body above the rings
		Host.Key(KeyCode.Space);
		Host.Wait(0.2f);
		Assert.Equal(2, Mission.hitTimes);
		Assert.Equal(171, Mission.scores);
		Assert.Contains("50", Floating());
		Next_Target();
		Host.Mouse(300, 240, 0);  // left of the target: the backstop
		Click("Sight_Button");
		Host.Wait(1.5f);
		Host.Key(KeyCode.Space);
		Host.Wait(1);
		Assert.Equal(3, Level.bulletNum);
		Assert.Equal(2, Mission.hitTimes);
	}

	[Fact]
	public void G26_Game_over_shows_the_results_saves_them_with_the_experience_and_level_and_the_menu_opens_the_next_point () {
		Start_Mission(3);
		Host.Wait(13);
		for (int i = 0; i < 3; i++) {
			if (i > 0) Next_Target();
			Aim(i == 2 ? 0.4f : 0);  // the last (200 m) a little over, for the drop and the sway
			Host.Key(KeyCode.Space);
			Host.Wait(1.2f);
		}
		Host.Wait(9);
		Assert.Equal("3", Text("Label_Hits_Detail"));
		Assert.Equal(" 0", Text("Label_SpentBullets_Detail"));
		Assert.InRange(int.Parse(Text("Label_TotalScores_Detail")), 300, 399);
		Assert.Equal(" A", Text("Label_Rating_Detail"));
		Assert.Equal(" 150", Text("Label_CompleteScores_Detail"));
		string scores = Text("Label_Scores"), gold = Text("Label_TotalGold_Detail");
		int total = int.Parse(Text("Label_TotalScores_Detail"));
		Assert.Equal("1", Text("Label_Lv_Detail"));
		Host.Wait(6);  // the exp bar fills level 1 (200), the level rises, the bar goes on in level 2 (600)
		Assert.Equal("2", Text("Label_Lv_Detail"));
		Assert.Equal((total - 200) / 600f, Get<UISlider>("Label_Exp_Detail").sliderValue, 3);
		Click("GameOver_UI/MissionState_UI/Quit");
		Host.Wait(1);
		Assert.Equal("MainSC", Host.Scene);
		Assert.Equal(new float[] { 3, 100, 2, total, 3 }, new[] { 0, 4, 5, 6, 9 }.Select(Saved));
		Assert.Equal("Scores : " + Saved(7), scores);
		Assert.Equal(" " + (Saved(8) - 1000), gold);
		Assert.Equal(3, Finished());
		Assert.Equal(3, UniDDatabaseCs.GetIntWhereColumnRowEquals(Table("Level_Rating"), 4, 0));
		Assert.Equal("4", Text("Level_button_1/Point_4/Label"));
		Assert.Equal("", Text("Level_button_1/Point_5/Label"));
		Assert.Equal("A", Text("Level_button_1/Point_3/Rating"));
	}

	[Fact]
	public void G27_Escape_pauses_and_resumes_the_menu_cancels_restarts_and_G_goes_to_the_next_point () {
		Start_Mission(3);
		Host.Wait(13);
		Assert.False(Host.Click(Find("GameOver_UI/MissionState_UI/Next")));
		Host.Key(KeyCode.Escape);
		Assert.Equal(1, Alpha("GameMenu_UI"));
		Assert.Equal(0, Alpha("UI_3D/Camera/Anchor/Panel"));
		Assert.True(Mission.pauseState);
		string clock = Text("Label_Timer_UI_Detail");
		Host.Wait(1);
		Assert.Equal(clock, Text("Label_Timer_UI_Detail"));
		Host.Key(KeyCode.Escape);
		Assert.Equal(0, Alpha("GameMenu_UI"));
		Assert.False(Mission.pauseState);
		Host.Wait(1);
		Assert.NotEqual(clock, Text("Label_Timer_UI_Detail"));
		Host.Key(KeyCode.Escape);
		Click("GameMenu_UI/Cancal");
		Assert.Equal(0, Alpha("GameMenu_UI"));
		Assert.Equal(1, Alpha("UI_3D/Camera/Anchor/Panel"));
		Assert.False(Mission.pauseState);
		Host.Key(KeyCode.Escape);
		Click("GameMenu_UI/Restart");
		Host.Wait(0.3f);
		Assert.Equal("Mission", Host.Scene);
		Assert.StartsWith("TRAINING 3", Text("Start_Label"));
		Assert.Equal("60.00", Text("Label_Timer_UI_Detail"));
		Host.Key(KeyCode.G);
		Host.Wait(0.3f);
		Assert.StartsWith("TRAINING 4", Text("Start_Label"));
	}

	// The backpack's count of an item (BackPack_Data: name, count).
	static int Left (string item) {
		for (int r = 0; ; r++) if (UniDDatabaseCs.GetStringWhereColumnRowEquals(Table("BackPack_Data"), 0, r) == item) return UniDDatabaseCs.GetIntWhereColumnRowEquals(Table("BackPack_Data"), 1, r);
	}
	static void Slots (params string[] items) {
		for (int i = 0; i < 4; i++) UniDDatabaseCs.SetStringWhereColumnRowEquals(Table("BackPack_Index"), 0, i, items[i]);
	}

	[Fact]
	public void G19_Each_item_in_its_slot_does_its_work_and_its_count_goes_down () {
		Start_Mission(3, () => Slots("Sedative", "Target_mark", "Superbullet_2", "Additionalbullet"));
		Host.Wait(13);
		GameManage manage = Get<GameManage>("GameManager");
		Click("Item_1");
		Assert.Equal(1, manage.item_Shake_lv);
		Assert.Equal("Shake_Sedative", manage.default_Shake.name);
		Click("Item_2");
		Assert.NotNull(GameObject.Find("Prompt_Point(Clone)"));
		Click("Item_3");
		Assert.True(manage.item_Superbullet_2_T);
		Assert.Equal(3, Left("Superbullet_2"));
		Aim();
		Host.Key(KeyCode.Space);
		Host.Wait(1);
		Assert.Equal(2, Left("Superbullet_2"));
		Assert.Equal(300, Mission.scores);
		Click("Item_4");
		Assert.Equal(10, Level.bulletNum_Max);
		Assert.Equal(new[] { 2, 2, 2 }, new[] { Left("Sedative"), Left("Target_mark"), Left("Additionalbullet") });
		Assert.Equal("2", Text("Item_1/Label"));
		Host.Wait(60);
		Assert.Equal(0, manage.item_Shake_lv);

		Start_Mission(3, () => Slots("Rambler", "SuperLuckybullet", "None", "None"));
		Host.Wait(13);
		Click("Item_1");
		Assert.Equal("Infinity", Text("Label_Timer_UI_Detail"));
		Click("Item_2");
		Click("Item_2");
		Assert.Equal(2, Get<GameManage>("GameManager").lucky_Point);
		Assert.Equal(1, Left("SuperLuckybullet"));
		Click("Item_3");
		Assert.Equal("0", Text("Item_3/Label"));
	}

	[Fact]
	public void G36_Play_time_is_saved_every_10_seconds () {
		Start_Mission(3);
		float before = Saved(10);
		Host.Wait(9.5f);
		Assert.Equal(before, Saved(10));
		Host.Wait(1);
		Assert.Equal(before + 10, Saved(10), 0);
		Host.Wait(10);
		Assert.Equal(before + 20, Saved(10), 0);
	}
}
