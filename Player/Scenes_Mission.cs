using System;
using UnityEngine;

public static partial class Scenes
{
	// ---------------------------------------------------------------- Mission
	// The level and point played when no NoteBook says which (a mission scene loaded on its own).
	public static int Mission_Level = 1, Mission_Point = 3;

	// The 3D range looks down +z from the camera at (0, 1, 0): targets stand at 100 m, 150 m, 200 m (a tutorial's at
	// 100 m, 200 m, 300 m), a backstop behind them (layer 10, what a bullet can hit) and a far wall (layer 11, what a
	// tap on the screen turns the view to).
	static void Mission () {
		GameObject note = GameObject.Find("NoteBook");
		int level = note ? note.GetComponent<GameNotes>().level_Num : Mission_Level;
		int point = note ? note.GetComponent<GameNotes>().point_Num : Mission_Point;
		int teach = level == 1 && point <= 2 ? point : -1;

		// prefabs
		var rifles = new GameObject[5];
		var sights = new GameObject[5];
		var bullets = new GameObject[5];
		GameObject hit_Point = Prefab("HitPoint");
		// Each bullet's flight (Bullet_Ray: speed, speed_i, speed_s, speed_i_i, Damp_i_i), its zeroing (the sight set for
		// 436 m) and its range card (Bullet_Ray_G.mil_H: the elevation in mils to hit at 100 m, 200 m, ... 2500 m with the
		// sight zeroed), as the bullet prefabs hold them; the range card follows from how far each bullet drops.
		float[][] flight = {
			new[] { 896f, 300, 886, 800, 10.62f, 0.4248f }, new[] { 850f, 300, 840, 750, 11.5f, 0.5225f },
			new[] { 950f, 300, 940, 850, 10f, 0.3482f }, new[] { 910f, 300, 900, 820, 9.5f, 0.3644f },
			new[] { 1000f, 300, 990, 900, 10f, 0.3082f } };
		float[][] mil_H = {
			new[] { -3.38f, -2.46f, -1.44f, -0.38f, 0.69f, 1.76f, 2.83f, 3.9f, 4.98f, 6.05f, 7.12f, 8.2f, 9.27f, 10.35f, 11.42f, 12.5f, 13.57f, 14.64f, 15.72f, 16.79f, 17.87f, 18.94f, 20.01f, 21.09f, 22.16f },
			new[] { -4.15f, -3.02f, -1.77f, -0.47f, 0.84f, 2.14f, 3.45f, 4.76f, 6.07f, 7.38f, 8.69f, 10f, 11.31f, 12.62f, 13.93f, 15.24f, 16.55f, 17.86f, 19.17f, 20.48f, 21.79f, 23.1f, 24.41f, 25.71f, 27.02f },
			new[] { -2.78f, -2.03f, -1.19f, -0.32f, 0.56f, 1.45f, 2.33f, 3.22f, 4.1f, 4.99f, 5.88f, 6.76f, 7.65f, 8.54f, 9.42f, 10.31f, 11.2f, 12.08f, 12.97f, 13.86f, 14.74f, 15.63f, 16.52f, 17.41f, 18.29f },
			new[] { -2.9f, -2.11f, -1.23f, -0.33f, 0.58f, 1.49f, 2.41f, 3.32f, 4.23f, 5.15f, 6.06f, 6.98f, 7.89f, 8.8f, 9.72f, 10.63f, 11.55f, 12.46f, 13.38f, 14.29f, 15.21f, 16.12f, 17.03f, 17.95f, 18.86f },
			new[] { -2.48f, -1.8f, -1.06f, -0.28f, 0.5f, 1.29f, 2.08f, 2.87f, 3.66f, 4.45f, 5.24f, 6.03f, 6.82f, 7.61f, 8.4f, 9.19f, 9.98f, 10.77f, 11.57f, 12.36f, 13.15f, 13.94f, 14.73f, 15.52f, 16.31f } };
		for (int i = 0; i < 5; i++) {
			rifles[i] = Rifle("Rifle_" + (i + 1));
			sights[i] = Prefab("Sight_" + (i + 1), typeof(Item_Sight01));
			sights[i].GetComponent<Item_Sight01>().fieldOfView = 6f - i;
			sights[i].GetComponent<Item_Sight01>().sight01_Tex = new Texture2D();
			bullets[i] = Prefab("Bullet_" + (i + 1), typeof(Bullet_Ray), typeof(Bullet_Ray_G));
			Bullet_Ray ray = bullets[i].GetComponent<Bullet_Ray>();
			ray.hitPoint_Prefab = ray.hitPoint_Prefab_P_Prefab = ray.bullet_HitEffect_Prefab = hit_Point;
			ray.speed = flight[i][0];
			ray.speed_i = flight[i][1];
			ray.speed_s = flight[i][2];
			ray.speed_i_i = flight[i][3];
			ray.Damp_i_i = flight[i][4];
			Bullet_Ray_G bullet = bullets[i].GetComponent<Bullet_Ray_G>();
			bullet.zeroing = flight[i][5];
			bullet.mil_H = mil_H[i];
		}
		GameObject shake = Shake("Shake_Normal", 0.35f, 0.2f), sedative = Shake("Shake_Sedative", 0.05f, 0.03f);
		GameObject hold = Shake("Shake_Hold", 0.02f, 0.01f), bipod = Shake("Shake_Bipod", 0.01f, 0.01f);
		GameObject note_Book = Prefab("NoteBook", typeof(GameNotes));
		GameObject scores_Pop = Prefab("Current_Scores", typeof(UILabel), typeof(GetScores), typeof(iTween_scale));
		GameObject reload_Text = Prefab("TextUI_Reload", typeof(UILabel), typeof(iTween_scale));
		GameObject shell = Prefab("ShellCase", typeof(Rigidbody));
		GameObject cn_Font = Prefab("CN_Font", typeof(UIFont));

		// the range
		GameObject game_Cam = At(Make("Game_Cam", null), 0, 1, 0);
		GameObject shake_CL = Make("Shake_CL", game_Cam, typeof(Animation), typeof(ShakeLook));
		GameObject cam_CL = Make("Cam_CL", shake_CL, typeof(AccelerationLook), typeof(HitLook), typeof(MouseLook));
		GameObject cam = Make("Cam", cam_CL, typeof(Camera), typeof(fire), typeof(Reload_UI_G), typeof(ShakeLook_G), typeof(AudioSource), typeof(Animation));
		GameObject fire_CL = Make("Fire_CL", cam, typeof(GunMovement));
		GameObject fire_Point = Make("Fire", fire_CL);
		At(Make("Shell_case_P", cam), 0.2f, -0.2f, 0.5f);
		At(Make("Player_Position", null), 0.2f, 0.8f, 0.4f);
		cam_CL.GetComponent<HitLook>().cam = cam.transform;
		cam_CL.GetComponent<MouseLook>().enabled = false;
		fire shooter = cam.GetComponent<fire>();
		shooter.Fire_Prefab = fire_Point;
		shooter.bulletFlash_Prefab = Prefab("BulletFlash");
		shooter.shellCase_Prefab = shell;
		shooter.fire_mp3 = new AudioClip[5];
		shooter.reload_mp3 = new AudioClip[5];
		shooter.reload2_mp3 = new AudioClip[5];
		Sized(At(Make("BackWall", null, typeof(Collider)), 0, 1, 400), 400, 100, 1).layer = 10;
		Sized(At(Make("Range_Look", null, typeof(Collider)), 0, 1, 600), 4000, 2000, 1).layer = 11;
		float[] distances = teach > 0 ? new float[] { 100, 200, 300 } : new float[] { 100, 150, 200 };
		bool moving = level == 1 && point >= 4; // from point 4 on the targets move
		for (int i = 0; i < 3; i++) {
			GameObject target_Point = At(Make(teach == 1 ? "Target_P_Basic" : "Target_P", null, typeof(Target_P)), (i - 1) * 5, 1, distances[i]);
			target_Point.tag = "TargetP";
			target_Point.transform.localEulerAngles = new Vector3(90, 0, 0);
			Target_P target = target_Point.GetComponent<Target_P>();
			target.target_Num = i + 1;
			target.moveInfo = "FT N";
			target.time = 0.5f;
			if (moving && i == 1) { // the second stands, crossing 4 m and back, with its prompt mark
				target_Point.transform.localEulerAngles = Vector3.zero;
				target.moveInfo = "MT H Loop";
				target.moveX = 4;
				target.time = 2;
				target.prompt_T = true;
			}
			if (moving && i == 2) { // the third pops up and down
				target.moveInfo = "FT N Loop";
				target.time = 1;
				target.delay = 2;
			}
		}
		At(Make("Teach_Target_P", null), 750, 1, 0); // part 2's target, 750 m to the right (the lesson turns it to face the camera)

		// the game's managers
		GameObject manager = Make("GameManager", null, typeof(GameManage), typeof(GameScores), typeof(Mil_Angle));
		GameManage manage = manager.GetComponent<GameManage>();
		manage.weapon_ddatabase = Data("WEAPON_Unlock");
		manage.pendant_1_ddatabase = new TextAsset[5];
		manage.pendant_2_ddatabase = new TextAsset[5];
		manage.bullet_ddatabase = new TextAsset[5];
		manage.range_Card_ddatabase = new TextAsset[5];
		manage.rifleType = rifles;
		manage.weapon_1_SightType = manage.weapon_2_SightType = manage.weapon_3_SightType = manage.weapon_4_SightType = manage.weapon_5_SightType = sights;
		manage.weapon_1_BulletType = manage.weapon_2_BulletType = manage.weapon_3_BulletType = manage.weapon_4_BulletType = manage.weapon_5_BulletType = bullets;
		manage.item_Shake = new[] { shake, sedative };
		manage.note_Book_Prefab = note_Book;
		manage.cn_Font = cn_Font.GetComponent<UIFont>();
		manager.GetComponent<GameScores>().Current_Scores_Prefab = scores_Pop;

		GameObject mission = Make("GameMission", null, typeof(Level_CL), typeof(Mission));
		Level_CL level_CL = mission.GetComponent<Level_CL>();
		level_CL.level_Num = level;
		level_CL.level_Point = point;
		level_CL.teachMod = teach;
		level_CL.target_P_Num = level_CL.targetNum_Max = 3;
		level_CL.bulletNum_Max = teach == 1 ? 0 : 5; // the tutorial part 1 starts when its (no) bullets are spent and hands out 3
		level_CL.fire_Times = 1;
		level_CL.one_by_one = true;
		level_CL.gameTimer_Max = teach == 1 ? 0 : 60; // no clock in part 1: the mission goes on after the lesson
		level_CL.completeScores = 150;
		level_CL.ratingScores_S = 400;
		level_CL.target_body_Prefab = Target("Target_body");
		level_CL.target_body_Basic_Prefab = Target("Target_basic");
		level_CL.target_body_Gold_Prefab = Target("Target_body_Gold");

		// UI_2D: the labels, the results, the menus, the tutorials' panels
		GameObject ui_2D = At(Make("UI_2D", null), 0, 1000, 0);
		GameObject anchor = Make("Anchor", Make("Camera", ui_2D, typeof(Camera)));
		GameObject over = Panel("GameOver_UI", anchor, 0);
		GameObject state = Make("MissionState_UI", over);
		Button("Menu_Panel", state, typeof(ui_Info));
		Button("Next", state, typeof(Menu_UI), typeof(ui_Info));
		Button("Quit", state, typeof(Menu_UI));
		Button("Restart", state, typeof(Menu_UI));
		Button("SlicedSprite (Highlight)", Make("Statistics_Panel", state), typeof(UIDragCamera), typeof(ViewCamDrag_Cfg))
			.GetComponent<ViewCamDrag_Cfg>().cam = "View_Panel/";
		foreach (string name in new[] { "Hits", "TimeRemaining", "SpentBullets", "TotalScores", "TotalGold", "HitScores", "Rating", "CompleteScores" }) {
			Label("Label_" + name, state, name);
			Label("Label_" + name + "_Detail", state, "");
			if (name == "Hits" || name == "TimeRemaining" || name == "SpentBullets") Label("Label_" + name + "_Scores", state, "");
		}
		Make("View_TopLeft", over);
		Make("View_BottomRight", over);
		GameObject menu = Panel("GameMenu_UI", anchor, 0);
		Button("Cancal", menu, typeof(Menu_UI));
		Button("Restart", menu, typeof(Menu_UI));
		Button("Quit", menu, typeof(Menu_UI));
		Label("Start_Label", anchor, "");
		Make("Start_EaseIn", anchor, typeof(UISprite));
		Panel("System_Label", anchor, 0);
		Panel("Loading_Panel", anchor, 0);
		LanguageSwitchGame scores_Label = Make("Label_Scores", anchor, typeof(UILabel), typeof(LanguageSwitchGame)).GetComponent<LanguageSwitchGame>();
		scores_Label.language_CN = "当前得分";
		scores_Label.cn_Font = manage.cn_Font;
		Make("Label_Back", anchor, typeof(UISprite));
		Make("Scores_UI", anchor).tag = "ScoresUI";
		Label("Label_Timer_UI_Detail", anchor, "");
		Label("Label_Bullet_UI_Detail", anchor, "");
		Label("Label_CompleteScores_UI_Detail", anchor, "");
		Make("Label_Exp_Detail", anchor, typeof(UILabel), typeof(UISlider));
		Label("Label_Lv_Detail", anchor, "");
		Panel("reward_UI", anchor, 0);
		Button("Skip", Panel("Select_Panel", anchor, 0), typeof(Skip_Level));
		Panel("Phone_UI", anchor, 0).AddComponent(typeof(Indicator_UI));
		GameObject hands = Panel("Hands_UI", anchor, 1);
		foreach (string name in new[] { "Indicator", "Wireframe", "Wireframe_Round" }) Make(name, hands, typeof(Indicator_UI));
		GameObject teach_Sight = Panel("Teach_Sight_UI", anchor, 0);
		foreach (string name in new[] { "Sight01_1", "Sight01_2", "Sight01_3" }) Make(name, teach_Sight, typeof(UITexture));

		// UI_3D: the controls
		GameObject panel = Panel("Panel", Make("Anchor", Make("Camera", At(Make("UI_3D", null), 100, 1000, 0), typeof(Camera))), 1);
		GameObject sight_Button = Button("Sight_Button", panel, typeof(Sight_UI));
		Sight_UI sight_UI = sight_Button.GetComponent<Sight_UI>();
		sight_UI.sight01 = Make("Sight01", sight_Button, typeof(Renderer)).transform;
		sight_UI.sight02 = Make("Sight02", sight_Button, typeof(Renderer)).transform;
		sight_UI.textUI_Reload_Prefab = reload_Text;
		sight_UI.cn_Font = manage.cn_Font;
		Button("Fire_Button", panel, typeof(Fire_UI)).GetComponent<Fire_UI>().cam = cam;
		Button("Reload_Button", panel, typeof(Reload_UI));
		GameObject arrows = Panel("Arrow_Group", panel, 0);
		foreach (string arrow in new[] { "Up", "Dn", "Lt", "Rt" }) {
			Arrow_CL_UI arrow_Button = Button("Arrow_" + arrow, arrows, typeof(Arrow_CL_UI)).GetComponent<Arrow_CL_UI>();
			arrow_Button.arrowTpye = arrow;
			arrow_Button.transTpye = "Cross";
		}
		Hold_UI hold_UI = Button("Hold_Button", panel, typeof(Hold_UI)).GetComponent<Hold_UI>();
		hold_UI.item_Shake = new[] { hold, bipod };
		hold_UI.arrow_Gp = arrows;
		hold_UI.holdTime_Max = 3;
		hold_UI.holdNextTime_D = 3;
		Button("Zeroing_Button", Panel("Mil_CL_Button", panel, 0), typeof(Zeroing_UI));
		GameObject mil = Panel("Panel_Mil", panel, 0);
		foreach (string[] button in new[] { new[] { "Mil_V_Up_Button", "UP" }, new[] { "Mil_V_Dn_Button", "DN" }, new[] { "Mil_H_Lt_Button", "LT" }, new[] { "Mil_H_Rt_Button", "RT" } })
			Button(button[0], mil, typeof(Mil_CL_UI)).GetComponent<Mil_CL_UI>().mil_Angle_CL = button[1];
		Label("Label_Mil_V_Num", mil, "0.0");
		Label("Label_Mil_H_Num", mil, "0.0");
		Panel("S-Bolt_UI", panel, 0);
		DistanceMeter meter = Button("Dist_Button", Panel("Laser_UI", panel, 0), typeof(DistanceMeter)).GetComponent<DistanceMeter>();
		meter.dist_Label = Panel("Dist_Label", meter.gameObject, 0);
		meter.label_Dist_Num = Label("Label_Dist_Num", meter.dist_Label, "");
		GameObject card = Make("RangeCard", panel);
		GameObject card_Tab = Button("RangeCard_Button_UI", card, typeof(RangeCard_Button_UI));
		GameObject card_Button = Button("RangeCard_Button", panel, typeof(RangeCard_Button_UI));
		card_Tab.GetComponent<RangeCard_Button_UI>().rangeCard_Button = card_Button;
		card_Button.GetComponent<RangeCard_Button_UI>().rangeCard_Button = card_Tab;
		Label("Label_ElevationMil_m", card, "");
		Label("Label_Wind_m", card, "");
		for (int i = 1; i <= 4; i++) {
			Item_Use_UI item = Button("Item_" + i, panel, typeof(Item_Use_UI)).GetComponent<Item_Use_UI>();
			item.item_Index_Num = i;
			item.ddatabase_BackPack_Data = Data("BackPack_Data");
			item.ddatabase_BackPack_Index = Data("BackPack_Index");
			item.num_label = Label("Label", item.gameObject, "");
		}
		Make("Sight_UI", anchor, typeof(GunMovement), typeof(Animation));

		// the statistics view of the results
		GameObject view = Panel("View_Panel", null, 1);
		At(view, 200, 1000, 0);
		View_Cfg view_Cfg = view.AddComponent(typeof(View_Cfg)) as View_Cfg;
		view_Cfg.top = "View_TopLeft";
		view_Cfg.bot = "View_BottomRight";
		view_Cfg.cam = "UI_2D/Camera";
		Make("View_Camera", view, typeof(UIViewport), typeof(UIDraggableCamera), typeof(View_Label_Select_Target));
		Make("Camera", Make("View_Cam", view), typeof(Camera), typeof(MouseLook), typeof(PerFrameRaycast));
	}

	static GameObject Rifle (string name) {
		GameObject rifle = Prefab(name, typeof(Animation));
		GameObject root = Part("Rig_root", Part("Rifle_Rig", Part("All_Rig", rifle, typeof(GunMovement))));
		Part("Laser", Part("Laser_P", root));
		Part("SD", Part("SD_P", root));
		Part("Bipod", Part("Bipod_P", root));
		return rifle;
	}

	static GameObject Shake (string name, float x, float y) {
		Item_Sedative shake = Prefab(name, typeof(Item_Sedative)).GetComponent<Item_Sedative>();
		shake.shakeXMin = 0; shake.shakeXMax = x; shake.shakeYMin = -y; shake.shakeYMax = y;
		return shake.gameObject;
	}

	// A target 1 m wide, 2 m high, lying (it stands up when it starts): its score rings are thin boxes on layer 10,
	// the inner ones a little in front so that a shot to the centre meets the nice shot first; behind them its body
	// (named as the target, as GameScores scores it), also on layer 10.
	static GameObject Target (string name) {
		GameObject target = Sized(Prefab(name, typeof(Collider), typeof(Target_Move), typeof(Target_Hited), typeof(AudioSource)), 1, 1, 1);
		GameObject rings = At(Part("Target_10", target), 0, 0.5f, 0);
		string[] ring = { "target_Niceshoot", "target_Good", "target_Nobad" };
		for (int i = 0; i < 3; i++) Sized(At(Part(ring[i], rings, typeof(Collider)), 0, 0, -0.06f + 0.02f * i), 0.3f + 0.35f * i, 0.3f + 0.35f * i, 0.02f).layer = 10;
		Sized(At(Part(name, target, typeof(Collider)), 0, 1, 0.01f), 1, 2, 0.02f).layer = 10;
		target.GetComponent<Target_Move>().prompt_Point = Prefab("Prompt_Point");
		return target;
	}
}
