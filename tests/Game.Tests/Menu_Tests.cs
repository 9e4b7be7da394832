using System;
using UnityEngine;
using Xunit;

// The title and the menu in the Player's "MainSC" scene (shared/JOBS.md G3-G11).
public class Menu_Tests
{
	// ---------------------------------------------------------------- helpers (the shop tests use them too)
	// The menu on fresh data, after `saved` changes the saved tables (a returning player).
	internal static void Load (Action saved = null) {
		Stage.Fresh(RuntimePlatform.Android);
		if (saved != null) saved();
		Scenes.Register();
		Host.Load("MainSC");
		Host.Frame();
	}
	// "Name" or "Name/child/...": the object found by name, then its child by path.
	internal static GameObject Obj (string path) {
		string[] p = path.Split(new[] { '/' }, 2);
		GameObject go = GameObject.Find(p[0]);
		return p.Length == 1 ? go : go.transform.Find(p[1]).gameObject;
	}
	internal static T Get<T> (string path) where T : Component { return Obj(path).GetComponent<T>(); }
	internal static float Alpha (string path) { return Get<UIPanelAlpha>(path).alpha; }
	internal static string Text (string path) { return Get<UILabel>(path).text; }
	internal static string Sprite (string path) { return Get<UISprite>(path).spriteName; }
	internal static TextAsset Table (string name) { return (TextAsset)Resources.Load("Data/" + name); }
	internal static float Saved (int row) { return UniDDatabaseCs.GetFloatWhereColumnRowEquals(Table("DATA_Data"), 2, row); }
	internal static void Save (int row, float value) { UniDDatabaseCs.SetFloatWhereColumnRowEquals(Table("DATA_Data"), 2, row, value); }
	internal static void Click (string path) { Assert.True(Host.Click(Obj(path))); Host.Frame(); }
	// The logo faded in, touch to start, then Start: the menu after the black fade.
	internal static void Enter_Menu () {
		Host.Wait(5);
		Click("Label_TouchStart");
		Host.Wait(1);
		Click("Button_Start");
		Host.Wait(1);
	}

	// ---------------------------------------------------------------- jobs
	[Fact]
	public void G3_Title_logo_fades_in_touch_label_pulses_and_a_touch_slides_the_buttons_in () {
		Load();
		Host.Wait(1);
		Assert.InRange(Get<UITexture>("Main_LOGO").color.a, 0.05f, 0.5f);
		Host.Wait(4);
		Assert.Equal(1f, Get<UITexture>("Main_LOGO").color.a);
		float pulse = Get<UILabel>("Label_TouchStart").color.a;
		Host.Wait(0.3f);
		Assert.NotEqual(pulse, Get<UILabel>("Label_TouchStart").color.a);
		float start = Obj("Button_Start").transform.localPosition.x, touch = Obj("Label_TouchStart").transform.localPosition.y;
		Click("Label_TouchStart");
		Host.Wait(1);
		Assert.Equal(start - 1.25f, Obj("Button_Start").transform.localPosition.x, 2);
		Assert.Equal(start - 1.25f, Obj("Button_language").transform.localPosition.x, 2);
		Assert.Equal(touch - 0.75f, Obj("Label_TouchStart").transform.localPosition.y, 2);
		Assert.False(Host.Click(Obj("Label_TouchStart")));
		Assert.Equal(new[] { "com.TorlaNia.TargetInSight.AdMobTestActivity.currentActivity.FireVibrate(True)" }, Host.Device_Calls);
	}

	[Fact]
	public void G4_Start_Back_and_Escape_switch_title_and_menu_and_each_tab_shows_its_panel () {
		Load();
		Host.Wait(5);
		Click("Button_Start");
		Host.Wait(0.06f);
		Assert.True(Get<Renderer>("Black01").material.color.a > 0.5f);
		Host.Wait(1);
		Assert.Equal(0, Get<Renderer>("Black01").material.color.a);
		Assert.Equal(0, Alpha("Main_SC_01"));
		Assert.True(Alpha("Main_SC_02") > 0.99f);
		Assert.Equal(1, Alpha("Group_1"));
		Assert.Equal(1, Alpha("Level_Group"));
		Click("Menu_Button_3");
		Assert.Equal(new float[] { 0, 0, 1, 0, 0 }, Array.ConvertAll(new[] { 1, 2, 3, 4, 5 }, g => Alpha("Group_" + g)));
		Assert.Equal(0, Alpha("Level_Group"));
		Assert.Equal(1, Alpha("Label_Weapon"));
		Assert.Equal(1, Alpha("Pendant_1_Weapon_1"));
		Assert.Equal(0, Alpha("Pendant_2_Weapon_2"));
		Assert.Equal(0, Alpha("Bullet_Weapon_5"));
		Click("Menu_Button_4");
		Assert.Equal(1, Alpha("Label_Item"));
		Assert.Equal(0, Alpha("Label_Weapon"));
		Click("Menu_Button_1");
		Click("Level_1");
		Assert.Equal(1, Alpha("Level_button_1"));
		Click("Main_BACK");
		Host.Wait(0.2f);
		Assert.Equal(0, Alpha("Level_button_1"));
		Assert.Equal(1, Alpha("Level_Group"));
		Assert.True(Alpha("Main_SC_02") > 0.99f);
		Host.Key(KeyCode.Escape);
		Host.Wait(1);
		Assert.True(Alpha("Main_SC_01") > 0.99f);
		Assert.Equal(0, Alpha("Main_SC_02"));
		Assert.Equal(0, Alpha("Group_1"));
	}

	[Fact]
	public void G5_Level_2_stays_locked_until_every_point_of_level_1_is_finished () {
		Load();
		Enter_Menu();
		Click("Menu_Button_1");
		Host.Wait(0.2f);
		Assert.Equal("Level 1", Text("Level_1/Label"));
		Assert.Equal("Level_1", Sprite("Level_1/Texture"));
		Assert.Equal("Locked", Sprite("Level_2/Texture"));
		Click("Level_2");
		Assert.Equal(0, Alpha("Level_button_2"));
		Click("Level_1");
		Assert.Equal(1, Alpha("Level_button_1"));
		Assert.Equal(0, Alpha("Level_Group"));

		Load(() => UniDDatabaseCs.SetIntWhereColumnRowEquals(Table("LEVEL_P_Finish"), 2, 0, 12));
		Assert.Equal("Level_2", Sprite("Level_2/Texture"));
		Enter_Menu();
		Click("Level_2");
		Assert.Equal(1, Alpha("Level_button_2"));
	}

	[Fact]
	public void G6_Points_open_one_past_the_finished_show_their_rating_and_an_open_one_starts_the_mission () {
		Load(() => {
			UniDDatabaseCs.SetIntWhereColumnRowEquals(Table("LEVEL_P_Finish"), 2, 0, 3);
			UniDDatabaseCs.SetIntWhereColumnRowEquals(Table("Level_Rating"), 3, 0, 4);
		});
		Enter_Menu();
		Click("Level_1");
		Assert.Equal("4", Text("Level_button_1/Point_4/Label"));
		Assert.Equal("", Text("Level_button_1/Point_5/Label"));
		Assert.Equal("S", Text("Level_button_1/Point_2/Rating"));
		Assert.Equal("", Text("Level_button_1/Point_1/Rating"));
		Click("Level_button_1/Point_5");
		Host.Frame();
		Assert.Null(GameObject.Find("NoteBook"));
		Assert.Equal("MainSC", Host.Scene);
		Click("Level_button_1/Point_4");
		Assert.Equal("LoadSC", Host.Scene);
		Assert.Equal(1, Get<GameNotes>("NoteBook").level_Num);
		Assert.Equal(4, Get<GameNotes>("NoteBook").point_Num);
	}

	[Fact]
	public void G7_Exit_quits_the_Player () {
		Load();
		Host.Wait(5);
		Click("Label_TouchStart");
		Host.Wait(1);
		Click("Button_Exit");
		Assert.True(Host.Quit);
	}

	[Fact]
	public void G8_Options_and_ReadMe_open_their_panels_and_cancel_closes_them () {
		Load();
		Assert.Equal(0, Alpha("Options_Panel"));
		Click("Button_Info");
		Assert.Equal(1, Alpha("Options_Panel"));
		Click("Options_Panel/Button_Cancel");
		Assert.Equal(0, Alpha("Options_Panel"));
		Click("Button_ReadMe");
		Assert.Equal(1, Alpha("ReadMe_Panel"));
		Click("ReadMe_Panel/Button_Cancel");
		Assert.Equal(0, Alpha("ReadMe_Panel"));
	}

	[Fact]
	public void G9_Quality_the_saved_choice_is_on_and_a_click_saves_and_sets_the_level () {
		Load(() => Save(17, 3));
		Assert.Equal(QualityLevel.Fantastic, QualitySettings.currentLevel);
		Assert.True(Get<Quality_Select>("Quality_3").activation_T);
		Assert.False(Get<Quality_Select>("Quality_2").activation_T);
		Click("Quality_1");
		Assert.Equal(QualityLevel.Fastest, QualitySettings.currentLevel);
		Assert.Equal(1, Saved(17));
		Assert.False(Get<Quality_Select>("Quality_3").activation_T);
	}

	[Fact]
	public void G10_Volume_buttons_write_the_volume_row () {
		Load();
		Host.Wait(5);
		Click("Label_TouchStart");
		Host.Wait(1);
		Click("Button_Info");
		Assert.Equal(1, Alpha("Options_Panel"));
		Click("Volume_Off");
		Assert.Equal(0, Saved(18));
		Click("Volume_On");
		Assert.Equal(1, Saved(18));
	}

	[Fact]
	public void G11_Language_Chinese_font_and_texts_on_the_menu_and_the_mission_labels () {
		Load(() => Save(16, 2));
		UIFont cn = Get<LanguageSwitch>("SwitchLanguage").cn_Font;
		Assert.Equal("点击屏幕开始", Text("Label_TouchStart"));
		Assert.Equal("开始游戏", Text("Button_Start/Label"));
		Assert.Equal("游戏说明", Text("Button_ReadMe/Label"));
		Assert.Equal("装备", Text("Menu_Button_3/Label"));
		Assert.Equal("射击次数", Text("Label_ShotFired"));
		Assert.Equal("签到奖励", Text("TapJoy_CheckIn/Label"));
		Assert.Same(cn, Get<UILabel>("Menu_Button_3/Label").font);
		Assert.Equal("取消", Text("Options_Panel/Button_Cancel/Label"));
		Assert.Same(cn, Get<UILabel>("Options_Panel/Button_Cancel/Label").font);
		Assert.Same(cn, Get<UILabel>("Level_1/Label").font);
		Host.Wait(0.1f);
		Assert.Equal("第一关", Text("Level_1/Label"));

		Host.Load("Mission");
		Assert.Equal("当前得分", Text("Label_Scores"));
		Assert.Same(Get<GameManage>("GameManager").cn_Font, Get<UILabel>("Label_Scores").font);
		Assert.NotNull(Get<UILabel>("Label_Scores").font);
	}
}
