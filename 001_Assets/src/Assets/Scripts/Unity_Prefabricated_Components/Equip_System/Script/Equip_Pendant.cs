/*
 * Drives one pendant button in an equip screen: clicking a locked pendant fills and opens a
 * purchase panel, and clicking an unlocked one equips or unequips it. A purchase only raises the
 * receiving flag through Receiving; a later UnlockUpdata call turns it into the unlocked state and
 * saves it. Equip and unlock state go to the two TextAsset tables through UniDDatabaseCs, and
 * equipping first clears the other buttons of the same weapon and pendant type.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public partial class Equip_Pendant : MonoBehaviour
{

	public Trigger trigger = Trigger.OnClick;
	public TextAsset ddatabase_PendantUnlock;
	public TextAsset ddatabase_Data;
	public GameObject mainManager;
	public GameObject buy_Label;
	public GameObject equip_Label;
	public GameObject languageSwitch;
	public GameObject background;
	public GameObject label;
	public GameObject info_label;
	public Color background_Color_D;
	public bool unlock;
	public int unlock_T_N;
	public int equip_T_N;
	public int weapon_Num;
	public int pendant_type = 1;
	public int pendant_Num = 1;
	public string pendant_ID;
	public string pendant_Name_EN;
	public string pendant_Name_CN;
	public string pendant_Info_EN;
	public string pendant_Info_CN;
	public int sellPrice;
	public bool empty_T;
	public bool receiving;
	public AudioClip audioClip;
	public float volume = 1f;
	public float pitch = 1f;

	public virtual void OnClick ()
	{
		// empty_T blocks every click, whether the pendant is locked or not.
		if (trigger == Trigger.OnClick && !empty_T) {
			if (unlock) {
				Action ();
			} else {
				Buy ();
			}
		}
	}
	//函数： 检查是否满足解锁条件
	public virtual void UnlockUpdata ()
	{
		// The flag is cleared so a repeated call does nothing until another purchase arrives; the
		// row passed is pendant_Num - 1, so pendant 1 is row 0.
		if (receiving) {
			receiving = false;
			unlock = true;
			unlock_T_N = 1;
			UnlockUI ();
			UniDDatabaseCs.SetIntWhereColumnRowEquals (ddatabase_PendantUnlock, 2, pendant_Num - 1, unlock_T_N);
		}
	}
	//函数： 装备或卸下
	public virtual void Action ()
	{
		// Any nonzero equip_T_N counts as equipped, and only type 2 pendants can be unequipped, so
		// clicking an equipped type 1 pendant does nothing.
		if (equip_T_N != 0) {
			if (pendant_type == 2) {
				UnEquipUpdata ();
			}
		} else {
			StartCoroutine (EquipUpdata ());
		}
	}
	//函数： 打开 购买界面
	public virtual void Buy ()
	{
		((UIPanelAlpha)buy_Label.GetComponent (typeof(UIPanelAlpha))).alpha = 1;
		((Buy_Pendant_UI)((buy_Label.transform.Find ("Button_Equip_Buy_Ok")).GetComponent (typeof(Buy_Pendant_UI)))).buy_Type = 1;
		((Buy_Pendant_UI)((buy_Label.transform.Find ("Button_Equip_Buy_Ok")).GetComponent (typeof(Buy_Pendant_UI)))).sellPrice = sellPrice;
		((Buy_Pendant_UI)((buy_Label.transform.Find ("Button_Equip_Buy_Ok")).GetComponent (typeof(Buy_Pendant_UI)))).commodity = this.gameObject;
		((Buy_Pendant_UI)((buy_Label.transform.Find ("Button_Equip_Buy_Ok")).GetComponent (typeof(Buy_Pendant_UI)))).displaySellPrice = false;
		((UISprite)((buy_Label.transform.Find ("Item_Image_Forward")).GetComponent (typeof(UISprite)))).spriteName = (pendant_ID + "_buy");

		// language_T 1 shows the English texts; any other value switches both labels to cn_Font
		// and shows the Chinese texts, while the English branch leaves the font as it was.
		if (((LanguageSwitch)languageSwitch.GetComponent (typeof(LanguageSwitch))).language_T == 1) {
			((UILabel)((buy_Label.transform.Find ("Item_Detail")).GetComponent (typeof(UILabel)))).text = pendant_Info_EN;
			((UILabel)((buy_Label.transform.Find ("Item_Name")).GetComponent (typeof(UILabel)))).text = pendant_Name_EN;
		} else {
			((UILabel)((buy_Label.transform.Find ("Item_Detail")).GetComponent (typeof(UILabel)))).font = ((LanguageSwitch)languageSwitch.GetComponent (typeof(LanguageSwitch))).cn_Font;
			((UILabel)((buy_Label.transform.Find ("Item_Name")).GetComponent (typeof(UILabel)))).font = ((LanguageSwitch)languageSwitch.GetComponent (typeof(LanguageSwitch))).cn_Font;
			((UILabel)((buy_Label.transform.Find ("Item_Detail")).GetComponent (typeof(UILabel)))).text = pendant_Info_CN;
			((UILabel)((buy_Label.transform.Find ("Item_Name")).GetComponent (typeof(UILabel)))).text = pendant_Name_CN;
		}
	}
	//函数： 收到购买成功反馈
	public virtual void Receiving ()
	{
		receiving = true;
	}

	public virtual IEnumerator EquipUpdata ()
	{
		// Five buttons are found by name, e.g. weapon 0 and type 2 give
		// Weapon_0_Pendant_2_Button_1 to _Button_5; each is marked unequipped and its UI
		// refreshed.
		for (int n = 1; n <= 5; n++) {
			((Equip_Pendant)(GameObject.Find ("Weapon_" + weapon_Num + "_Pendant_" + pendant_type + "_Button_" + n)).GetComponent (typeof(Equip_Pendant))).equip_T_N = 0;
			((Equip_Pendant)(GameObject.Find ("Weapon_" + weapon_Num + "_Pendant_" + pendant_type + "_Button_" + n)).GetComponent (typeof(Equip_Pendant))).UnlockUI ();
		}
		// The table writes below happen one frame after the buttons are reset.
		yield return null;

		for (int i = 0; i <= 4; i++) {
			UniDDatabaseCs.SetIntWhereColumnRowEquals (ddatabase_PendantUnlock, 3, i, 0);
		}
		// Rows 0 to 4 of column 3 are cleared first, so only this pendant's row is left at 1;
		// ddatabase_Data then gets pendant_Num at row pendant_type + 11, e.g. row 12 for type 1
		// and row 13 for type 2.
		UniDDatabaseCs.SetIntWhereColumnRowEquals (ddatabase_PendantUnlock, 3, pendant_Num - 1, 1);
		UniDDatabaseCs.SetFloatWhereColumnRowEquals (ddatabase_Data, 2, pendant_type + 11, pendant_Num);
		// Set after the reset loop so this button stays marked even if it was one of the five
		// found.
		equip_T_N = 1;
		NGUITools.PlaySound (audioClip, volume, pitch);
	}
	//函数：反选
	public virtual void UnEquipUpdata ()
	{
		// Only this pendant's row and flag are cleared; the number stored in ddatabase_Data is
		// left unchanged.
		UniDDatabaseCs.SetIntWhereColumnRowEquals (ddatabase_PendantUnlock, 3, pendant_Num - 1, 0);
		equip_T_N = 0;
	}

}
