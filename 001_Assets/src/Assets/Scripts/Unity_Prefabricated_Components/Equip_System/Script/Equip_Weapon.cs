/*
 * Drives one weapon button: a locked weapon opens a filled purchase panel, and an unlocked one is
 * equipped on click. A purchase arrives as the receiving flag, which UnlockUpdata later saves to
 * ddatabase_WeaponUnlock and shows with the weapon's sprite. Equipping resets the equip flag of
 * the pendant objects, saves the choice to both tables, and leaves this weapon as the only one
 * under its parent marked equipped.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public partial class Equip_Weapon : MonoBehaviour
{

	public Trigger trigger = Trigger.OnClick;
	public TextAsset ddatabase_WeaponUnlock;
	public TextAsset ddatabase_Data;
	public GameObject mainManager;
	public GameObject buy_Label;
	public GameObject equip_Label;
	public string equip_Text = "EQUIP";
	public GameObject languageSwitch;
	public GameObject background;
	public GameObject texture_Back;
	public GameObject label;
	public GameObject label_Locked;
	public GameObject weapons_Componsets;
	public GameObject weapons_Componsets_Back;
	public Color background_Color_D;
	public bool unlock;
	public int unlock_T_N;
	public int equip_T_N;
	public int weapon_Num = 1;
	public string weapon_ID;
	public string weapon_Name_EN;
	public string weapon_Name_CN;
	public string weapon_Info_EN;
	public string weapon_Info_CN;
	public int sellPrice;
	public bool receiving;
	public AudioClip audioClip;
	public float volume = 1f;
	public float pitch = 1f;

	public virtual void OnClick ()
	{
		// There is no unequip here: clicking an unlocked weapon restarts the equip coroutine every
		// time.
		if (trigger == Trigger.OnClick) {
			if (unlock) {
				Action ();
			} else {
				Buy ();
			}
		}
	}
	//函数：检查是否满足解锁条件
	public virtual void UnlockUpdata ()
	{
		// Same flag hand-off as for pendants; the row written is weapon_Num - 1, so weapon 1 is
		// row 0.
		if (receiving) {
			unlock = true;
			unlock_T_N = 1;
			receiving = false;
			UnlockUI ();
			UniDDatabaseCs.SetIntWhereColumnRowEquals (ddatabase_WeaponUnlock, 2, weapon_Num - 1, unlock_T_N);
			((UISprite)texture_Back.GetComponent (typeof(UISprite))).spriteName = weapon_ID;
		}
	}
	//函数：装备
	public virtual void Action ()
	{
		StartCoroutine (EquipUpdata ());
	}
	//函数：打开购买界面
	public virtual void Buy ()
	{
		((UIPanelAlpha)buy_Label.GetComponent (typeof(UIPanelAlpha))).alpha = 1;
		((Buy_Weapon_UI)((buy_Label.transform.Find ("Button_Equip_Buy_Ok")).GetComponent (typeof(Buy_Weapon_UI)))).sellPrice = sellPrice;
		((Buy_Weapon_UI)((buy_Label.transform.Find ("Button_Equip_Buy_Ok")).GetComponent (typeof(Buy_Weapon_UI)))).commodity = this.gameObject;
		((Buy_Weapon_UI)((buy_Label.transform.Find ("Button_Equip_Buy_Ok")).GetComponent (typeof(Buy_Weapon_UI)))).displaySellPrice = false;
		((UISprite)((buy_Label.transform.Find ("Item_Image_Forward")).GetComponent (typeof(UISprite)))).spriteName = weapon_ID;

		// Same language rule as the pendant panel: 1 means English, any other value Chinese with
		// cn_Font.
		if (((LanguageSwitch)languageSwitch.GetComponent (typeof(LanguageSwitch))).language_T == 1) {
			((UILabel)((buy_Label.transform.Find ("Item_Detail")).GetComponent (typeof(UILabel)))).text = weapon_Info_EN;
			((UILabel)((buy_Label.transform.Find ("Item_Name")).GetComponent (typeof(UILabel)))).text = weapon_Name_EN;
		} else {
			((UILabel)((buy_Label.transform.Find ("Item_Detail")).GetComponent (typeof(UILabel)))).font = ((LanguageSwitch)languageSwitch.GetComponent (typeof(LanguageSwitch))).cn_Font;
			((UILabel)((buy_Label.transform.Find ("Item_Name")).GetComponent (typeof(UILabel)))).font = ((LanguageSwitch)languageSwitch.GetComponent (typeof(LanguageSwitch))).cn_Font;
			((UILabel)((buy_Label.transform.Find ("Item_Detail")).GetComponent (typeof(UILabel)))).text = weapon_Info_CN;
			((UILabel)((buy_Label.transform.Find ("Item_Name")).GetComponent (typeof(UILabel)))).text = weapon_Name_CN;
		}
	}
	//函数：收到购买成功反馈
	public virtual void Receiving ()
	{
		receiving = true;
	}

	public virtual IEnumerator EquipUpdata ()
	{
		for (int i = 0; i <= 2; i++) {
			// Fifteen objects, Weapon_0_Pendant_1 through Weapon_2_Pendant_5, are found by name
			// and their Equip_Pendant marked unequipped.
			for (int n = 1; n <= 5; n++) {
				((Equip_Pendant)(GameObject.Find ("Weapon_" + i + "_Pendant_" + n).GetComponent (typeof(Equip_Pendant)))).equip_T_N = 0;
			}
		}
		yield return null;

		for (int j = 0; j <= 4; j++) {
			UniDDatabaseCs.SetIntWhereColumnRowEquals (ddatabase_WeaponUnlock, 3, j, 0);
		}
		// Clearing rows 0 to 4 first leaves only this weapon's row of column 3 at 1.
		UniDDatabaseCs.SetIntWhereColumnRowEquals (ddatabase_WeaponUnlock, 3, weapon_Num - 1, 1);
		// Row 11 holds the weapon number; Equip_Pendant writes its choices to row pendant_type +
		// 11, so type 1 is row 12.
		UniDDatabaseCs.SetFloatWhereColumnRowEquals (ddatabase_Data, 2, 11, weapon_Num);
		// The parent's children include this button, so its own flag is reset here too and has to
		// be set again after the loop.
		foreach (Equip_Weapon weapon in transform.parent.GetComponentsInChildren (typeof(Equip_Weapon)))
			weapon.equip_T_N = 0;
		equip_T_N = 1;
	}

}
