using System;
using UnityEngine;
using Xunit;
using static Menu_Tests;

// The shop, the exchange and the backpack in the Player's "MainSC" scene (shared/JOBS.md G12-G18).
public class Shop_Tests
{
	static int Cell (string table, int column, int row) { return UniDDatabaseCs.GetIntWhereColumnRowEquals(Table(table), column, row); }
	static void Unlock (string table, int row) { UniDDatabaseCs.SetIntWhereColumnRowEquals(Table(table), 2, row, 1); }
	// The equipped column of an unlock table, record by record.
	static int[] Equipped (string table) { return Array.ConvertAll(new[] { 0, 1, 2, 3, 4 }, r => Cell(table, 3, r)); }
	// The menu's equipment tab.
	static void Equip_Tab (Action saved = null) {
		Load(saved);
		Enter_Menu();
		Click("Menu_Button_3");
	}

	[Fact]
	public void G12_Buy_a_weapon_then_equip_it_and_a_locked_one_opens_its_buy_panel () {
		Equip_Tab(() => { Save(8, 2000); Unlock("WEAPON_Unlock", 4); });
		Assert.Equal("EQUIP", Text("Weapon_1_Button/Label"));
		Click("Weapon_5_Button");
		Host.Frame();
		Assert.Equal(new[] { 0, 0, 0, 0, 1 }, Equipped("WEAPON_Unlock"));
		Assert.Equal("EQUIP", Text("Weapon_5_Button/Label"));
		Click("Weapon_3_Button");
		Assert.Equal(1, Alpha("Buy_Panel_Weapon"));
		Assert.Equal("Rifle_3", Sprite("Buy_Panel_Weapon/Item_Image_Forward"));
		Assert.Equal("Barrett M82", Text("Buy_Panel_Weapon/Item_Name"));
		Assert.Equal("Sniper rifle Barrett M82", Text("Buy_Panel_Weapon/Item_Detail"));
		Assert.Equal("$3000", Text("Buy_Panel_Weapon/Item_Price"));
		Click("Buy_Panel_Weapon/Button_Cancel");
		Click("Weapon_2_Button");
		Click("Buy_Panel_Weapon/Button_Equip_Buy_Ok");
		Host.Frame();
		Assert.Equal(500, Saved(8));
		Assert.Equal(1, Cell("WEAPON_Unlock", 2, 1));
		Assert.Equal("Rifle_2", Sprite("Weapon_2_Button/Texture"));
		Click("Weapon_2_Button");
		Host.Frame();
		Assert.Equal(new[] { 0, 1, 0, 0, 0 }, Equipped("WEAPON_Unlock"));
		Assert.Equal(2, Saved(11));
		Assert.Equal("EQUIP", Text("Weapon_2_Button/Label"));
		Assert.Equal("", Text("Weapon_5_Button/Label"));
	}

	[Fact]
	public void G13_Equip_a_pendant_one_hot_with_its_DATA_row_and_buy_one_through_its_item_button () {
		Equip_Tab(() => Unlock("PENDANT_2_Unlock_Weapon_1", 0));
		Click("Weapon_1_Pendant_1_Button_4");
		Assert.Equal(1, Alpha("Buy_Panel_Pendant"));
		Assert.Equal("Sight_16X_buy", Sprite("Buy_Panel_Pendant/Item_Image_Forward"));
		Assert.Equal("Sight_16X", Text("Buy_Panel_Pendant/Item_Name"));
		Assert.Equal("$900", Text("Buy_Panel_Pendant/Item_Price"));
		Click("Buy_Panel_Pendant/Button_Cancel");
		Click("Weapon_1_Pendant_2_Button_1");
		Host.Frame();
		Assert.Equal(new[] { 1, 0, 0, 0, 0 }, Equipped("PENDANT_2_Unlock_Weapon_1"));
		Assert.Equal(1, Saved(13));
		Assert.Equal("EQUIP", Text("Weapon_1_Pendant_2_Button_1/Label"));
		Assert.Equal("", Text("Weapon_1_Pendant_2_Button_5/Label"));
		Click("Weapon_1_Pendant_2_Button_1");  // a second touch takes a pendant 2 off
		Assert.Equal(new[] { 0, 0, 0, 0, 0 }, Equipped("PENDANT_2_Unlock_Weapon_1"));
		Assert.Equal("", Text("Weapon_1_Pendant_2_Button_1/Label"));
		Click("Item_Button_Pendant_2");
		Assert.Equal("$300", Text("Buy_Panel_Pendant/Item_Price"));
		Click("Buy_Panel_Pendant/Button_Equip_Buy_Ok");
		Host.Frame();
		Assert.Equal(1, Cell("PENDANT_1_Unlock_Weapon_1", 2, 1));
		Click("Item_Button_Pendant_2");
		Host.Frame();
		Assert.Equal(new[] { 0, 1, 0, 0, 0 }, Equipped("PENDANT_1_Unlock_Weapon_1"));
		Assert.Equal("EQUIP", Text("Item_Button_Pendant_2/Label"));
		Assert.Equal("", Text("Weapon_1_Pendant_1_Button_1/Label"));
	}

	[Fact]
	public void G14_Buy_and_equip_a_bullet_in_Chinese () {
		Equip_Tab(() => Save(16, 2));
		Click("Weapon_1_Bullet_Button_4");
		Assert.Equal(1, Alpha("Buy_Panel_Pendant"));
		Assert.Equal("Bullet_Match_buy", Sprite("Buy_Panel_Pendant/Item_Image_Forward"));
		Assert.Equal("子弹 Match", Text("Buy_Panel_Pendant/Item_Name"));
		Assert.Same(Get<LanguageSwitch>("SwitchLanguage").cn_Font, Get<UILabel>("Buy_Panel_Pendant/Item_Detail").font);
		Assert.Equal("$300", Text("Buy_Panel_Pendant/Item_Price"));
		Click("Buy_Panel_Pendant/Button_Equip_Buy_Ok");
		Host.Frame();
		Assert.Equal(1, Cell("Bullet_1_Unlock_Weapon_1", 2, 3));
		Click("Weapon_1_Bullet_Button_4");
		Host.Frame();
		Assert.Equal(new[] { 0, 0, 0, 1, 0 }, Equipped("Bullet_1_Unlock_Weapon_1"));
		Assert.Equal(4, Saved(14));
		Assert.Equal("EQUIP", Text("Weapon_1_Bullet_Button_4/Label"));
		Assert.Equal("", Text("Weapon_1_Bullet_Button_1/Label"));
	}

	[Fact]
	public void G15_Paying_with_gold_takes_the_price_and_shows_the_gold_and_short_gold_buys_nothing () {
		Equip_Tab();
		Assert.Equal("1000", Text("Group_2/Gold"));
		Click("Weapon_1_Pendant_1_Button_2");
		Click("Buy_Panel_Pendant/Button_Equip_Buy_Ok");
		Host.Frame();
		Assert.Equal(700, Saved(8));
		Assert.Equal("700", Text("Group_2/Gold"));
		Assert.Equal(0, Alpha("Buy_Panel_Pendant"));
		Click("Weapon_5_Button");
		Click("Buy_Panel_Weapon/Button_Equip_Buy_Ok");
		Host.Frame();
		Assert.Contains("Not enough money!!!", Host.Log);
		Assert.Equal(700, Saved(8));
		Assert.Equal(1, Alpha("Buy_Panel_Weapon"));
		Assert.Equal(0, Cell("WEAPON_Unlock", 2, 4));
	}

	[Fact]
	public void G16_Buying_gold_asks_the_billing_service_and_only_a_completed_purchase_adds_the_gold () {
		Load();
		Enter_Menu();
		Click("Menu_Button_5");
		Click("Exchange_2");
		Assert.Contains("IABAndroid.purchaseProduct(gold_3000)", Host.Device_Calls);
		Host.Wait(1);
		Assert.Equal(1000, Saved(8));
		Get<IABAndroidManager>("IABAndroidManager").Complete_Purchase();
		Assert.Equal(4000, Saved(8));
		Assert.Equal("4000", Text("Group_2/Gold"));
	}

	[Fact]
	public void G17_Each_TapJoy_button_makes_its_own_ad_call () {
		Load();
		Enter_Menu();
		Click("Menu_Button_5");
		foreach (string ad in new[] { "TapJoy_CheckIn", "TapJoy_Offers", "TapJoy_FullAD", "TapJoy_GetPoints" }) Click(ad);
		Assert.Equal(new[] { "TapJoy.GetDailyRewardAd(): no ad network", "TapJoy.ShowOffers(): no ad network", "TapJoy.GetFullScreenAd(): no ad network", "TapJoy.GetTapPoints(): no ad network" },
			Host.Log.FindAll(c => c.StartsWith("TapJoy")));
	}

	// Drags with the mouse from one object of the backpack to another (or to the screen point `to`).
	static void Drag (string from, string to, float x = 0, float y = 0) {
		Camera camera = Get<Camera>("Backpack_Camera");
		Vector3 a = camera.WorldToScreenPoint(Obj(from).transform.position), b = to == null ? new Vector3(x, y, 0) : camera.WorldToScreenPoint(Obj(to).transform.position);
		Host.Mouse(a.x, a.y, 1); Host.Frame();
		Host.Mouse(b.x, b.y, 0); Host.Frame();
		Assert.Equal(1, Alpha("Backpack_Item_Move_Ico"));
		Host.Mouse(b.x, b.y, 2); Host.Frame();
	}
	static string Slot (int n) { return UniDDatabaseCs.GetStringWhereColumnRowEquals(Table("BackPack_Index"), 0, n - 1); }

	[Fact]
	public void G18_Dragging_an_item_onto_a_free_slot_equips_it_frees_its_old_slot_and_dragging_it_off_unequips () {
		Load();
		Enter_Menu();
		Click("Menu_Button_4");
		Drag("Backpack_Item_3", "Equip_Item_3");
		Assert.Equal("Superbullet_1", Slot(3));
		Assert.Equal("Superbullet_1", Get<BackPack>("Equip_Item_3").item_Index_Name);
		Drag("Backpack_Item_1", "Equip_Item_4");
		Assert.Equal(new[] { "None", "Target_mark", "Superbullet_1", "Sedative" }, new[] { Slot(1), Slot(2), Slot(3), Slot(4) });
		Assert.False(Get<BackPack>("Equip_Item_1").item_Equip_T);
		Drag("Equip_Item_2", null, 5, 5);
		Assert.Equal("None", Slot(2));
		Assert.Equal("", Get<BackPack>("Equip_Item_2").item_Index_Name);
		Assert.Equal(0, Alpha("Backpack_Item_Move_Ico"));
	}
}
