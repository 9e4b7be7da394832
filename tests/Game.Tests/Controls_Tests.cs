using System;
using UnityEngine;
using Xunit;

// The controls in a mission (shared/JOBS.md G28-G33), played in the Player's "Mission" scene (level 1 point 3).
public class Controls_Tests
{
	static GameObject Find (string path) { return Host.Find_Any(path); }
	static float Alpha (string path) { return Find(path).GetComponent<UIPanelAlpha>().alpha; }
	static string Text (string path) { return Find(path).GetComponent<UILabel>().text; }
	static void Tap (string path) { Assert.True(Host.Click(Find(path))); Host.Frame(); }
	// An angle as a turn from 0 (-180..180).
	static float Turn (float degrees) { return degrees > 180 ? degrees - 360 : degrees; }
	// Degrees between two directions of length 1.
	static float Apart (Vector3 a, Vector3 b) { return (float)(Math.Acos(Math.Min(1, a.x * b.x + a.y * b.y + a.z * b.z)) * 180 / Math.PI); }
	static GameObject Rig () { return Find("GameManager").GetComponent<GameManage>().main_Rifle.transform.Find("All_Rig").gameObject; }

	// A player with pendant 2 `pendant_2` bought and equipped on weapon 1 (5: none, as a new player).
	static void Start_Mission (RuntimePlatform platform = RuntimePlatform.Android, int pendant_2 = 5) {
		Stage.Fresh(platform);
		TextAsset pendants = (TextAsset)Resources.Load("Data/PENDANT_2_Unlock_Weapon_1");
		UniDDatabaseCs.SetIntWhereColumnRowEquals(pendants, 2, pendant_2 - 1, 1);
		for (int r = 0; r < 5; r++) UniDDatabaseCs.SetIntWhereColumnRowEquals(pendants, 3, r, r == pendant_2 - 1 ? 1 : 0);
		Scenes.Register();
		Scenes.Mission_Level = 1;
		Scenes.Mission_Point = 3;
		Host.Load("Mission");
		Host.Wait(1);
	}
	// A tap on the scope button at the screen's centre, then the rifle's "Sight" animation (1 s).
	static void Scope () {
		Host.Mouse(400, 240, 0);
		Tap("Sight_Button");
		Host.Wait(1.2f);
	}

	[Fact]
	public void G28_Sight_Button_opens_the_scope_turned_to_the_tap_and_a_second_tap_closes_it () {
		Start_Mission();
		Camera cam = Find("Cam").GetComponent<Camera>();
		AccelerationLook look = Find("Cam_CL").GetComponent<AccelerationLook>();
		Transform cam_CL = look.transform;
		Material scope = Find("Sight_Button/Sight01").GetComponent<Renderer>().material;
		RaycastHit wall;
		Assert.True(Physics.Raycast(cam.ScreenPointToRay(new Vector3(600, 300, 0)), out wall, 9999, 1 << 11));
		Host.Mouse(600, 300, 0);
		Tap("Sight_Button");
		Assert.Equal(10f, look.movespeed);
		Assert.Equal("Sight", Host.Playing(Rig().transform.parent.GetComponent<Animation>()));
		Host.Wait(0.5f);
		Assert.Equal(60f, cam.fieldOfView);
		Host.Wait(0.6f);
		Assert.Equal(Find("GameManager").GetComponent<GameManage>().main_Sight.GetComponent<Item_Sight01>().fieldOfView, cam.fieldOfView);
		Assert.Equal(1f, scope.color.a);
		Assert.False(Rig().active);
		Assert.InRange(Apart(cam_CL.forward, (wall.point - cam_CL.position).normalized), 0, 0.1f);   // Shake_CL sways it 0.05 at most

		Tap("Sight_Button");
		Assert.Equal(60f, cam.fieldOfView);
		Assert.Equal(0f, scope.color.a);
		Assert.Equal(100f, look.movespeed);
		Assert.True(Rig().active);
		Assert.Equal("StandIdle", Host.Playing(Rig().transform.parent.GetComponent<Animation>()));
	}

	// A step turns the fire point by mil_Angle / 10 = 0.011 degrees.
	[Fact]
	public void G29_Zeroing_tilts_the_fire_point_and_the_mil_buttons_and_arrow_keys_step_it () {
		Start_Mission();
		Transform fire = Find("Fire").transform;
		float zeroing = Find("GameManager").GetComponent<GameManage>().main_Bullet.GetComponent<Bullet_Ray_G>().zeroing;
		Scope();
		Assert.Equal(1f, Alpha("Mil_CL_Button"));
		Tap("Mil_CL_Button/Zeroing_Button");
		Assert.Equal(1f, Alpha("Panel_Mil"));
		Assert.Equal(-zeroing, Turn(fire.localEulerAngles.x), 4);
		Tap("Mil_V_Up_Button");
		Host.Key(KeyCode.UpArrow);
		Tap("Mil_H_Rt_Button");
		Host.Key(KeyCode.LeftArrow);
		Host.Key(KeyCode.LeftArrow);
		Assert.Equal("0.2", Text("Label_Mil_V_Num"));
		Assert.Equal("-0.1", Text("Label_Mil_H_Num"));
		Assert.Equal(-zeroing - 0.022f, Turn(fire.localEulerAngles.x), 4);
		Assert.Equal(-0.011f, Turn(fire.localEulerAngles.y), 4);

		Assert.True(Host.Press(Find("Mil_V_Dn_Button")));   // held: one step, then one a 0.5 s after 1 s
		Host.Wait(0.9f);
		Assert.Equal("0.1", Text("Label_Mil_V_Num"));
		Host.Wait(0.85f);
		Assert.Equal("-0.1", Text("Label_Mil_V_Num"));
		Find("Mil_V_Dn_Button").GetComponent<Mil_CL_UI>().OnPress(false);   // let go after a drag off the button: no OnClick
		Host.Wait(1);
		Assert.Equal("-0.1", Text("Label_Mil_V_Num"));
		Tap("Mil_CL_Button/Zeroing_Button");
		Assert.Equal(0f, Alpha("Panel_Mil"));
		Assert.Equal(0.011f, Turn(fire.localEulerAngles.x), 4);
	}

	[Fact]
	public void G30_Range_card_slides_open_and_its_tab_slides_it_back () {
		Start_Mission();
		Transform card = Find("RangeCard").transform, button = Find("RangeCard_Button").transform;
		float card_Y = card.localPosition.y, button_Y = button.localPosition.y;
		Tap("RangeCard_Button");
		Assert.False(Host.Click(Find("RangeCard_Button_UI")));   // no touch while it moves
		Host.Wait(0.5f);
		Assert.Equal(card_Y + 1.95f, card.localPosition.y, 2);
		Assert.Equal(button_Y - 0.1f, button.localPosition.y, 2);
		Tap("RangeCard_Button_UI");
		Host.Wait(0.5f);
		Assert.Equal(card_Y, card.localPosition.y, 2);
		Assert.Equal(button_Y, button.localPosition.y, 2);
		Assert.False(button.GetComponent<RangeCard_Button_UI>().isopen_T);
	}

	[Fact]
	public void G31_Laser_reads_the_distance_until_its_timer_runs_out_or_the_scope_closes () {
		Start_Mission(pendant_2: 3);
		Scope();
		Assert.Equal(1f, Alpha("Laser_UI"));
		Tap("Laser_UI/Dist_Button");
		Assert.Equal("400M", Text("Label_Dist_Num"));   // the backstop at 400 m
		Assert.Equal(1f, Alpha("Dist_Label"));
		Host.Wait(4.8f);
		Assert.Equal(1f, Alpha("Dist_Label"));
		Host.Wait(0.2f);
		Assert.Equal(0f, Alpha("Dist_Label"));
		Tap("Laser_UI/Dist_Button");
		Assert.Equal(1f, Alpha("Dist_Label"));
		Tap("Sight_Button");
		Assert.Equal(0f, Alpha("Dist_Label"));
		Assert.Equal(0f, Alpha("Laser_UI"));
	}

	// Shake_Hold (0..0.02, -0.01..0.01) for holdTime_Max 3 s, then Shake_Normal (0..0.35) while the button rests 3 s.
	[Fact]
	public void G32_Hold_Button_calms_the_sway_while_the_breath_is_held_then_rests () {
		Start_Mission();
		ShakeLook_G sway = Find("Cam").GetComponent<ShakeLook_G>();
		Tap("Hold_Button");   // no scope: nothing to hold
		Assert.Equal(0.35f, sway.shakeXMax);
		Scope();
		while (sway.shakechangeTimer < 3.9f) Host.Frame();   // the sway has just changed: the hold calms it at once
		Tap("Hold_Button");
		Vector3 aim = Find("Cam").transform.forward;
		Host.Wait(2.8f);
		Assert.Equal(0.02f, sway.shakeXMax);
		Assert.InRange(sway.shakeX, 0, 0.02f);
		Assert.InRange(sway.shakeY, -0.01f, 0.01f);
		Assert.InRange(Apart(aim, Find("Cam").transform.forward), 0, 0.02f);
		Assert.False(Host.Click(Find("Hold_Button")));
		Host.Wait(0.4f);
		Assert.Equal(0.35f, sway.shakeXMax);
		Host.Wait(2.5f);
		Assert.False(Host.Click(Find("Hold_Button")));
		Host.Wait(0.4f);
		Tap("Hold_Button");
		Assert.Equal(0.02f, sway.shakeXMax);
	}

	// The bipod is set down on any opening of the scope (not only the first), its arrows show in place each time
	// and a held arrow turns Cam_CL 0.01 degrees a frame.
	[Fact]
	public void G32_Bipod_stops_the_tilt_look_and_its_arrows_show_and_nudge_the_view () {
		Start_Mission(pendant_2: 1);
		AccelerationLook look = Find("Cam_CL").GetComponent<AccelerationLook>();
		Transform up = Find("Arrow_Up").transform;
		float up_Y = up.localPosition.y;
		Scope();
		Scope();
		Scope();
		Tap("Hold_Button");
		Host.Wait(0.6f);
		Assert.False(look.enabled);
		Assert.Equal(1f, Alpha("Arrow_Group"));
		Assert.Equal(up_Y + 0.275f, up.localPosition.y, 3);
		Vector3 aim = look.transform.localEulerAngles;
		Host.Tilt(new Vector3(0.3f, 0.2f, -1));
		Host.Wait(0.5f);
		Assert.Equal(aim, look.transform.localEulerAngles);
		Assert.True(Host.Press(Find("Arrow_Rt")));
		Host.Wait(1);
		Host.Release(Find("Arrow_Rt"));
		Host.Wait(0.5f);
		Assert.Equal(aim.y + 0.5f, look.transform.localEulerAngles.y, 3);

		Host.Tilt(new Vector3(0, 0, -1));
		Scope();
		Assert.True(look.enabled);
		Assert.Equal(0f, Alpha("Arrow_Group"));
		Scope();
		Tap("Hold_Button");
		Host.Wait(0.6f);
		Assert.Equal(up_Y + 0.275f, up.localPosition.y, 3);
	}

	// Android: a tilt of x 0.3, y 0.2 turns the view 30 and 20 degrees a second up to 30 degrees; W/S/A/D 0.5 a frame.
	[Fact]
	public void G33_Tilt_or_WASD_turns_the_view_while_the_sight_rifle_and_camera_sway () {
		Start_Mission();
		Transform look = Find("Cam_CL").transform, sight = Find("Sight_UI").transform, rig = Rig().transform, cam = Find("Cam").transform;
		Vector3 cam_Aim = cam.forward;
		Host.Tilt(new Vector3(0.3f, 0.2f, -1));
		Host.Wait(0.5f);
		Assert.Equal(15f, Turn(look.localEulerAngles.y), 1);
		Assert.Equal(-10f, Turn(look.localEulerAngles.x), 1);
		Host.Wait(1.5f);
		Assert.Equal(30f, Turn(look.localEulerAngles.y), 0);
		Assert.Equal(-30f, Turn(look.localEulerAngles.x), 0);
		Assert.Equal(-0.00225f, sight.localPosition.x, 4);   // against the tilt, 0.0075 a unit
		Assert.Equal(-0.0015f, sight.localPosition.y, 4);
		Assert.Equal(-0.00225f, rig.localPosition.x, 4);
		Assert.Equal(-5f, Turn(sight.localEulerAngles.z), 2);   // the sight rolls, the rifle does not
		Assert.Equal(0f, Turn(rig.localEulerAngles.z), 2);

		Item_Sedative shake = Find("GameManager").GetComponent<GameManage>().default_Shake.GetComponent<Item_Sedative>();
		ShakeLook_G sway = cam.GetComponent<ShakeLook_G>();
		Transform shake_CL = Find("Shake_CL").transform;
		bool moved = false;
		for (int i = 0; i < 5; i++) {
			Host.Wait(2);
			Assert.InRange(sway.shakeX, shake.shakeXMin, shake.shakeXMax);
			Assert.InRange(sway.shakeY, shake.shakeYMin, shake.shakeYMax);
			Assert.InRange(Turn(shake_CL.localEulerAngles.x), -0.05f, 0.05f);
			Assert.InRange(Turn(shake_CL.localEulerAngles.y), -0.05f, 0.05f);
			moved |= shake_CL.localEulerAngles.x != 0;
		}
		Assert.True(moved);
		Assert.True(Apart(cam_Aim, cam.forward) > 0.01f);

		Start_Mission(RuntimePlatform.WindowsPlayer);
		look = Find("Cam_CL").transform;
		Host.Hold(KeyCode.D, true);
		Host.Hold(KeyCode.S, true);
		Host.Wait(0.5f);
		Host.Hold(KeyCode.D, false);
		Host.Hold(KeyCode.S, false);
		Host.Frame();
		Assert.Equal(12.5f, Turn(look.localEulerAngles.y), 2);
		Assert.Equal(12.5f, Turn(look.localEulerAngles.x), 2);
	}
}
