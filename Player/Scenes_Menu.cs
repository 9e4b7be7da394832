using System;
using UnityEngine;

public static partial class Scenes
{
	static T C<T> (GameObject go) where T : Component { return go.GetComponent<T>(); }
	// A button's face: its "Background" sprite and its "Label".
	static GameObject Face (GameObject go, string text) {
		Make("Background", go, typeof(UISprite));
		Label("Label", go, text);
		return go;
	}
	// A panel's cancel button (Label_Cancal_UI closes the panel).
	static void Cancel (GameObject panel) {
		Label_Cancal_UI cancel = C<Label_Cancal_UI>(Face(Button("Button_Cancel", panel, typeof(Label_Cancal_UI)), "Cancel"));
		cancel.parent = panel;
		cancel.label = cancel.transform.Find("Label").gameObject;
	}
	// A buy panel: its pay button (Buy_Pendant_UI / Buy_Weapon_UI), the item's picture, texts and price, cancel.
	static void Buy_Panel (string name, GameObject parent, Type pay, TextAsset data) {
		GameObject panel = Panel(name, parent, 0);
		Equip_UI ok = (Equip_UI)Button("Button_Equip_Buy_Ok", panel, pay).GetComponent(pay);
		ok.panelRoot = panel;
		ok.ddatabase_Data = data;
		Make("Item_Image_Forward", panel, typeof(UISprite));
		foreach (string label in new[] { "Item_Name", "Item_Detail", "Item_Price" }) Label(label, panel, "");
		Cancel(panel);
	}

	// ---------------------------------------------------------------- MainSC: the title and the menu
	static void Main_SC () {
		TextAsset data = Data("DATA_Data");
		Color shown = Color.red; shown.g = shown.b = 1;
		Make("MainSC_Manager", null, typeof(SC_Main_Manager));
		Make("MainManager", null);
		Make("TapJoyManager", null, typeof(TapJoyManager));
		Make("IABAndroidManager", null, typeof(IABAndroidManager));
		Make("Black01", null, typeof(Renderer));
		GameObject ui = At(Make("UI_Menu", null), 0, 1000, 0);
		LanguageSwitch language = C<LanguageSwitch>(Make("SwitchLanguage", null, typeof(LanguageSwitch)));
		language.data_Ddatabase = data;
		language.cn_Font = C<UIFont>(Make("Font_CN", null, typeof(UIFont)));

		// The title: logo, touch to start, the buttons that slide in from the right (x 1.25) and their panels.
		GameObject sc1 = Panel("Main_SC_01", ui, 1);
		Make("Main_LOGO", sc1, typeof(UITexture));
		language.touch_Start = Button("Label_TouchStart", sc1, typeof(UILabel), typeof(TouchtoStart));
		C<UILabel>(language.touch_Start).text = "Touch to start";
		string[] title = { "Button_Start", "Button_Info", "Button_ReadMe", "Button_Exit", "Button_language" };
		Type[] acts = { typeof(SC_Main_Button_Back), typeof(Options), typeof(ReadMe), typeof(SC_Main_Button_Exit) };
		GameObject[] main = new GameObject[5];
		for (int b = 0; b < 5; b++) main[b] = At(Face(Button(title[b], sc1, b < 4 ? new[] { acts[b] } : new Type[0]), title[b].Substring(7)), 1.25f, 0.4f - 0.25f * b, 0).transform.Find("Label").gameObject;
		C<SC_Main_Button_Back>(main[0].transform.parent.gameObject).start_Button_T = true;
		language.main_Label_2 = main[0]; language.main_Label_3 = main[2];
		GameObject options = Panel("Options_Panel", ui, 0);
		for (int q = 1; q <= 3; q++) {
			Quality_Select quality = C<Quality_Select>(Face(Button("Quality_" + q, options, typeof(Quality_Select)), "" + q));
			quality.ddatabase = data;
			quality.label_Num = q;
		}
		for (int v = 0; v <= 1; v++) {
			VolumeSwitch volume = C<VolumeSwitch>(Face(Button(v == 1 ? "Volume_On" : "Volume_Off", options, typeof(VolumeSwitch)), v == 1 ? "On" : "Off"));
			volume.ddatabase = data;
			volume.label_Num = v;
			volume.cheakBox_Back = volume.transform.Find("Background").gameObject;
		}
		Cancel(options);
		Cancel(Panel("ReadMe_Panel", ui, 0));
		GameObject inform = At(Panel("Inform_Panel", null, 1), 0, 1000, 0);
		Label("Item_Name", inform, "Item");
		Label("Item_Detail", inform, "Detail");

		// The menu: back, the tabs Group_1..5 (level, data, equip, item, exchange).
		GameObject sc2 = Panel("Main_SC_02", ui, 1);
		language.backLabel = Face(Button("Main_BACK", sc2, typeof(SC_Main_Button_Back)), "Back").transform.Find("Label").gameObject;
		string[] tabs = { "Level", "Data", "Equip", "Item", "Exchange" };
		GameObject[] group = new GameObject[6], tab = new GameObject[6];
		for (int g = 1; g <= 5; g++) {
			group[g] = Panel("Group_" + g, sc2, 1);
			tab[g] = Face(Button("Menu_Button_" + g, sc2, typeof(SC_Main_Button_Menu)), tabs[g - 1]).transform.Find("Label").gameObject;
			C<SC_Main_Button_Menu>(tab[g].transform.parent.gameObject).group_Num = g;
		}
		language.levelLabel = tab[1]; language.dataLabel = tab[2]; language.equipLabel = tab[3]; language.itemLabel = tab[4]; language.exchangeLabel = tab[5];

		// Group_1: the levels (Level_1 open from the start) and each level's 12 points.
		language.missionLabel = Label("Label_Mission", group[1], "Mission");
		language.main_Label_1 = language.missionLabel; // the same text (Text_Language row 9)
		GameObject levels = Panel("Level_Group", group[1], 1);
		GameObject note = Prefab("NoteBook", typeof(GameNotes));
		for (int l = 1; l <= 2; l++) {
			GameObject level = Button("Level_" + l, levels, typeof(SC_Main_Button_Level));
			Make("Texture", level, typeof(UISprite));
			Face(level, "");
			SC_Main_Button_Level button = C<SC_Main_Button_Level>(level);
			button.level_Num = l;
			button.level_Unlock_T = l == 1;
			button.level_Name_EN = "Level " + l;
			button.level_Name_CN = "第" + (l == 1 ? "一" : "二") + "关";
			GameObject points = Panel("Level_button_" + l, group[1], 1);
			for (int p = 1; p <= 12; p++) {
				GameObject point = Face(Button("Point_" + p, points, typeof(SC_Main_Button_Level_Point)), "");
				Label("Rating", point, "");
				SC_Main_Button_Level_Point pb = C<SC_Main_Button_Level_Point>(point);
				pb.level_Num = l;
				pb.point_Num = p;
				pb.ratingDdatabase = Data("Level_Rating");
				pb.note_Book_Prefab = note;
			}
		}

		// Group_2: the player's data (DisplayData), its captions and values.
		DisplayData display = (DisplayData)group[2].AddComponent(typeof(DisplayData));
		display.ddatabase_Data = data;
		foreach (string caption in new[] { "HitTarget", "Name", "NickName", "Rating", "kills", "HeadShots", "LongestHeadshot", "ShotFired", "Hitpercentage", "LV", "Exp", "PlayTime" })
			Label("Label_" + caption, group[2], caption);
		language.scoresLabel = Label("Label_Scores", group[2], "Scores");
		language.goldLabel = Label("Label_Gold", group[2], "Gold");
		display.gold_Label = Label("Gold", group[2], "");
		display.scores_Label = Label("Scores", group[2], "");
		display.shotFired_Label = Label("ShotFired", group[2], "");
		display.hitPercentage_Label = Label("HitPercentage", group[2], "");
		display.lv_Label = Label("LV", group[2], "");
		display.exp_Label = Label("Exp", group[2], "");
		display.playTime_Label = Label("PlayTime", group[2], "");

		// Group_3: the equipment. Weapons, then for each weapon its rows of sights, pendants 2 and bullets.
		string[] weapon_Names = { "M24", "AWM", "Barrett M82", "SVD", "M200" };
		int[] weapon_Prices = { 0, 1500, 3000, 6000, 9000 };
		GameObject weapons = Panel("Label_Weapon", Make("UI_View_Equip_V_Weapon", group[3]), 1);
		for (int w = 1; w <= 5; w++) {
			GameObject wb = Face(Button("Weapon_" + w + "_Button", weapons, typeof(Equip_Weapon)), "");
			Equip_Weapon weapon = C<Equip_Weapon>(wb);
			weapon.ddatabase_WeaponUnlock = Data("WEAPON_Unlock");
			weapon.ddatabase_Data = data;
			weapon.texture_Back = Make("Texture", wb, typeof(UISprite));
			weapon.label_Locked = Label("Locked", wb, "LOCKED");
			weapon.background_Color_D = shown;
			weapon.weapon_Num = w;
			weapon.weapon_ID = "Rifle_" + w;
			weapon.weapon_Name_EN = weapon.weapon_Name_CN = weapon_Names[w - 1];
			weapon.weapon_Info_EN = "Sniper rifle " + weapon_Names[w - 1];
			weapon.weapon_Info_CN = "狙击步枪 " + weapon_Names[w - 1];
			weapon.sellPrice = weapon_Prices[w - 1];
		}
		string[][] ids = {
			new[] { "Sight_4X", "Sight_8X", "Sight_12X", "Sight_16X", "Sight_24X" },
			new[] { "Bipod", "S-Bolt", "Laser", "Suppressor", "None" },
			new[] { "Bullet_FMJ", "Bullet_HP", "Bullet_AP", "Bullet_Match", "Bullet_Magnum" } };
		string[] cn = { "瞄准镜 ", "配件 ", "子弹 " };
		for (int k = 0; k < 3; k++) {
			string kind = k < 2 ? "Pendant_" + (k + 1) : "Bullet";
			GameObject view = Make(k < 2 ? "UI_View_Equip_H_" + kind : "UI_View_Equip_H_Bullet_1", group[3]);
			GameObject list = Panel("Label_" + (k < 2 ? kind : "Bullet"), view, 1);
			for (int w = 1; w <= 5; w++) {
				GameObject row = Panel(kind + "_Weapon_" + w, list, 1);
				for (int n = 1; n <= 5; n++) {
					string id = ids[k][n - 1];
					if (k < 2) {
						Equip_Pendant pendant = C<Equip_Pendant>(Face(Button("Weapon_" + w + "_Pendant_" + (k + 1) + "_Button_" + n, row, typeof(Equip_Pendant)), ""));
						pendant.ddatabase_PendantUnlock = Data("PENDANT_" + (k + 1) + "_Unlock_Weapon_" + w);
						pendant.ddatabase_Data = data;
						pendant.background_Color_D = shown;
						pendant.weapon_Num = w; pendant.pendant_type = k + 1; pendant.pendant_Num = n;
						pendant.pendant_ID = id; pendant.pendant_Name_EN = id; pendant.pendant_Name_CN = cn[k] + id;
						pendant.pendant_Info_EN = id + " for " + weapon_Names[w - 1]; pendant.pendant_Info_CN = cn[k] + id;
						pendant.sellPrice = 300 * (n - 1);
					} else {
						Equip_Bullet bullet = C<Equip_Bullet>(Face(Button("Weapon_" + w + "_Bullet_Button_" + n, row, typeof(Equip_Bullet)), ""));
						bullet.ddatabase_BulletUnlock = Data("Bullet_1_Unlock_Weapon_" + w);
						bullet.ddatabase_ItemInfo = Data("Bullet_Item_Info");
						bullet.ddatabase_Data = data;
						bullet.background_Color_D = shown;
						bullet.weapon_Num = w; bullet.bullet_Num = n;
						bullet.bullet_ID = id; bullet.bullet_Name_EN = id.Substring(7) + " bullet"; bullet.bullet_Name_CN = cn[k] + id.Substring(7);
						bullet.bullet_Info_EN = id + " rounds"; bullet.bullet_Info_CN = cn[k] + id;
						bullet.sellPrice = 100 * (n - 1);
					}
				}
			}
		}
		// The sight buttons of the first weapon as item buttons (Item_Button_UI), and the
		// placeholders Equip_Weapon.EquipUpdata clears ("Weapon_<0..2>_Pendant_<n>", empty).
		for (int n = 1; n <= 5; n++) {
			Item_Button_UI item = C<Item_Button_UI>(Face(Button("Item_Button_Pendant_" + n, group[3], typeof(Item_Button_UI)), ""));
			item.ddatabase_Item_Data = Data("PENDANT_1_Unlock_Weapon_1");
			item.weapon_Num = 1; item.pendant_Num = n;
			item.sellPrice = 300 * (n - 1);
			for (int i = 0; i <= 2; i++) C<Equip_Pendant>(Face(Button("Weapon_" + i + "_Pendant_" + n, group[3], typeof(Equip_Pendant)), "")).empty_T = true;
		}

		// Group_4: the backpack. Its camera drags items (Item_UIMove) from the cells ("ItemUI") onto the equip slots
		// ("ItemEquip", "Equip_Item_<n>"); it sits apart (y 2000) so its rays meet only the backpack.
		GameObject items = Panel("Label_Item", group[4], 1);
		language.item_PackLabel = Label("Item_Pack_Label", items, "Backpack");
		language.item_EquipLabel = Label("Item_Equip_Label", items, "Equipped");
		Panel("Backpack_Item_Move_Ico", group[4], 0);
		At(Make("Backpack_Camera", group[4], typeof(Camera), typeof(Item_UIMove)), 0, 1000, -10);
		TextAsset index = Data("BackPack_Index");
		for (int s = 1; s <= 4; s++) {
			BackPack slot = C<BackPack>(At(Sized(Make("Equip_Item_" + s, group[4], typeof(Collider), typeof(BackPack)), 0.9f, 0.9f, 0.1f), 2 * s - 5, 998, 0));
			slot.tag = "ItemEquip";
			slot.ddatabase_BackPack_Index = index;
			slot.item_Equip_Num = s;
		}
		string[] names = { "Sedative", "Target_mark", "Superbullet_1", "Superbullet_2", "Superbullet_3", "SuperLuckybullet", "Additionalbullet", "Rambler" };
		for (int c = 1; c <= 8; c++) {
			BackPack cell = C<BackPack>(At(Sized(Make("Backpack_Item_" + c, group[4], typeof(Collider), typeof(BackPack)), 0.9f, 0.9f, 0.1f), c - 4.5f, 1001, 0));
			cell.tag = "ItemUI";
			cell.item_Index_Name = names[c - 1];
			cell.item_Index_Num = c - 1;
			for (int s = 1; s <= 4; s++)
				if (UniDDatabaseCs.GetStringWhereColumnRowEquals(index, 0, s - 1) == names[c - 1]) { cell.item_Equip_T = true; cell.item_Equip_Index = s; }
		}

		// Group_5: the exchange. TapJoy ads and gold bought through the billing service (Buy_Exchange).
		string[] ads = { "Check In", "GetPoints", "FullAD", "Offers" };
		GameObject[] ex = new GameObject[8];
		for (int e = 0; e < 8; e++) {
			GameObject button = Face(Button(e < 4 ? "TapJoy_" + ads[e].Replace(" ", "") : "Exchange_" + (e - 3), group[5], e < 4 ? typeof(TapJoy_Go) : typeof(Buy_Exchange)), e < 4 ? ads[e] : "Gold");
			if (e < 4) C<TapJoy_Go>(button).tapJoy_type = ads[e];
			else { C<Buy_Exchange>(button).item_Num = e - 3; C<Buy_Exchange>(button).group_2 = group[2]; }
			ex[e] = button.transform.Find("Label").gameObject;
		}
		language.EX_01 = ex[0]; language.EX_02 = ex[1]; language.EX_03 = ex[2]; language.EX_04 = ex[3];
		language.EX_05 = ex[4]; language.EX_06 = ex[5]; language.EX_07 = ex[6]; language.EX_08 = ex[7];

		Buy_Panel("Buy_Panel_Pendant", ui, typeof(Buy_Pendant_UI), data);
		Buy_Panel("Buy_Panel_Weapon", ui, typeof(Buy_Weapon_UI), data);
	}
}
