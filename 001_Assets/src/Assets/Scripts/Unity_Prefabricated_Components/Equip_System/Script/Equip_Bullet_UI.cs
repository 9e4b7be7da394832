// Equip_Bullet's showing part: reads the saved state, takes a purchase in (UnlockUpdata) and shows the button.
public partial class Equip_Bullet : UnityEngine.MonoBehaviour {
 public virtual void Start() {
mainManager = UnityEngine.GameObject.Find("MainSC_Manager");
buy_Label = UnityEngine.GameObject.Find("Buy_Panel_Pendant");
languageSwitch = UnityEngine.GameObject.Find("SwitchLanguage");
background = transform.Find("Background").gameObject;
label = transform.Find("Label").gameObject;
if (!empty_T) {
unlock_T_N = UniDDatabaseCs.GetIntWhereColumnRowEquals(ddatabase_BulletUnlock, 2, bullet_Num - 1);
equip_T_N = UniDDatabaseCs.GetIntWhereColumnRowEquals(ddatabase_BulletUnlock, 3, bullet_Num - 1);
unlock = unlock_T_N == 1;
}
UnlockUI();
}
 public virtual void Update() {
UnlockUpdata();
UnlockUI();
}
 public virtual void UnlockUI() {
Item_Button_UI.Equip_Show(label, unlock && equip_T_N != 0, "EQUIP");
if (unlock) ((UIWidget)background.GetComponent(typeof(UISprite))).color = background_Color_D;
}
}
