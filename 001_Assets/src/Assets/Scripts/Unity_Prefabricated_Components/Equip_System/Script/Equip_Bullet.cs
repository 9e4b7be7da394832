[System.Serializable]
public partial class Equip_Bullet : UnityEngine.MonoBehaviour {
public Trigger trigger;
public UnityEngine.TextAsset ddatabase_BulletUnlock;
public UnityEngine.TextAsset ddatabase_ItemInfo;
public UnityEngine.TextAsset ddatabase_Data;
public UnityEngine.GameObject mainManager;
public UnityEngine.GameObject buy_Label;
public UnityEngine.GameObject equip_Label;
public UnityEngine.GameObject languageSwitch;
public UnityEngine.GameObject background;
public UnityEngine.GameObject label;
public UnityEngine.GameObject info_label;
public UnityEngine.Color background_Color_D;
public bool unlock;
/// <summary>
/// Holds the value written into column 2 of this bullet's row in ddatabase_BulletUnlock when an
/// unlock is applied.
/// </summary>
public int unlock_T_N;
public int equip_T_N;
/// <summary>
/// Used to build the names of this weapon's five sibling bullet buttons in EquipUpdata.
/// </summary>
public int weapon_Num;
public int bullet_type;
/// <summary>
/// One-based; the database row used is bullet_Num - 1, so bullet 3 maps to row 2.
/// </summary>
public int bullet_Num;
public string bullet_ID;
public string bullet_Name_EN;
public string bullet_Name_CN;
public string bullet_Info_EN;
public string bullet_Info_CN;
public int sellPrice;
/// <summary>
/// While true, clicks on this button are ignored.
/// </summary>
public bool empty_T;
/// <summary>
/// Set by Receiving and used up once by UnlockUpdata.
/// </summary>
public bool receiving;
public UnityEngine.AudioClip audioClip;
public float volume;
public float pitch;
 public Equip_Bullet() {
trigger = Trigger.OnClick;
bullet_type = 1;
bullet_Num = 1;
volume = 1;
pitch = 1;
}
 public virtual void OnClick() {
 // An unlocked bullet is equipped; a locked one opens the purchase dialog instead.
 if (trigger == Trigger.OnClick && !empty_T) if (unlock) Action(); else Buy();
}
 /// <summary>
 /// Does nothing unless Receiving was called first, and clears the flag so that repeated calls do
 /// not write to the database again.
 /// </summary>
 public virtual void UnlockUpdata() {
 if (receiving) {
receiving = false;
unlock = true;
unlock_T_N = 1;
UnlockUI();
UniDDatabaseCs.SetIntWhereColumnRowEquals(ddatabase_BulletUnlock, 2, bullet_Num - 1, unlock_T_N);
}
}
 public virtual void Action() => StartCoroutine(EquipUpdata());
 /// <summary>
 /// Makes the buy dialog visible and gives its Ok button purchase type 2, the price, and this
 /// object as the commodity.
 /// </summary>
 public virtual void Buy() {
((UIPanelAlpha)buy_Label.GetComponent(typeof(UIPanelAlpha))).alpha = 1;
((Buy_Pendant_UI)buy_Label.transform.Find("Button_Equip_Buy_Ok").GetComponent(typeof(Buy_Pendant_UI))).buy_Type = 2;
((Buy_Pendant_UI)buy_Label.transform.Find("Button_Equip_Buy_Ok").GetComponent(typeof(Buy_Pendant_UI))).sellPrice = sellPrice;
((Buy_Pendant_UI)buy_Label.transform.Find("Button_Equip_Buy_Ok").GetComponent(typeof(Buy_Pendant_UI))).commodity = gameObject;
((Buy_Pendant_UI)buy_Label.transform.Find("Button_Equip_Buy_Ok").GetComponent(typeof(Buy_Pendant_UI))).displaySellPrice = false;
((UISprite)buy_Label.transform.Find("Item_Image_Forward").GetComponent(typeof(UISprite))).spriteName = bullet_ID + "_buy";
((UILabel)buy_Label.transform.Find("Item_Name").GetComponent(typeof(UILabel))).text = UniDDatabaseCs.GetStringWhereColumnRowEquals(ddatabase_ItemInfo, 2, bullet_Num - 1);
// A language_T of 1 picks English text; any other value switches both labels to cn_Font and
// Chinese text.
if (((LanguageSwitch)languageSwitch.GetComponent(typeof(LanguageSwitch))).language_T == 1) {
((UILabel)buy_Label.transform.Find("Item_Detail").GetComponent(typeof(UILabel))).text = bullet_Info_EN;
((UILabel)buy_Label.transform.Find("Item_Name").GetComponent(typeof(UILabel))).text = bullet_Name_EN;
} else {
((UILabel)buy_Label.transform.Find("Item_Detail").GetComponent(typeof(UILabel))).font = ((LanguageSwitch)languageSwitch.GetComponent(typeof(LanguageSwitch))).cn_Font;
((UILabel)buy_Label.transform.Find("Item_Name").GetComponent(typeof(UILabel))).font = ((LanguageSwitch)languageSwitch.GetComponent(typeof(LanguageSwitch))).cn_Font;
((UILabel)buy_Label.transform.Find("Item_Detail").GetComponent(typeof(UILabel))).text = bullet_Info_CN;
((UILabel)buy_Label.transform.Find("Item_Name").GetComponent(typeof(UILabel))).text = bullet_Name_CN;
}
}
 public virtual void Receiving() => receiving = true;
 /// <summary>
 /// Clears the equipped mark on buttons Weapon_{weapon_Num}_Bullet_Button_1 to _5 (such as
 /// Weapon_2_Bullet_Button_3) and refreshes their UI; every one of them must exist in the scene.
 /// </summary>
 public virtual System.Collections.IEnumerator EquipUpdata() {
for (var n = 1; n <= 5; n++) {
((Equip_Bullet)UnityEngine.GameObject.Find("Weapon_" + weapon_Num + "_Bullet" + "_Button_" + n).GetComponent(typeof(Equip_Bullet))).equip_T_N = 0;
((Equip_Bullet)UnityEngine.GameObject.Find("Weapon_" + weapon_Num + "_Bullet" + "_Button_" + n).GetComponent(typeof(Equip_Bullet))).UnlockUI();
}
// Waits one frame before writing to the database.
yield return null;
// Resets column 3 for rows 0 to 4, so that only this bullet's row is then marked as equipped among
// them.
for (var i = 0; i <= 4; i++) UniDDatabaseCs.SetIntWhereColumnRowEquals(ddatabase_BulletUnlock, 3, i, 0);
UniDDatabaseCs.SetIntWhereColumnRowEquals(ddatabase_BulletUnlock, 3, bullet_Num - 1, 1);
// Stores the equipped bullet number as a float in row 14, column 2 of ddatabase_Data.
UniDDatabaseCs.SetFloatWhereColumnRowEquals(ddatabase_Data, 2, 14, bullet_Num);
// Set after the reset loop, so this button stays marked even if it was one of the five cleared
// above.
equip_T_N = 1;
NGUITools.PlaySound(audioClip, volume, pitch);
}
 public virtual void Main() {}
}
