using UnityEngine;

// Equip_Weapon's showing part: reads the saved state, takes a purchase in (UnlockUpdata) and shows the button.
public partial class Equip_Weapon : MonoBehaviour
{

	public virtual void Start ()
	{
		mainManager = GameObject.Find ("MainSC_Manager");
		buy_Label = GameObject.Find ("Buy_Panel_Weapon");
		languageSwitch = GameObject.Find ("SwitchLanguage");
		background = transform.Find ("Background").gameObject;
		label = transform.Find ("Label").gameObject;

		unlock_T_N = UniDDatabaseCs.GetIntWhereColumnRowEquals (ddatabase_WeaponUnlock, 2, weapon_Num - 1);
		equip_T_N = UniDDatabaseCs.GetIntWhereColumnRowEquals (ddatabase_WeaponUnlock, 3, weapon_Num - 1);
		unlock = unlock_T_N == 1;
		UnlockUI ();
	}

	public virtual void Update ()
	{
		UnlockUpdata ();
		UnlockUI ();
	}

	//函数：显示解锁 / 装备状态
	public virtual void UnlockUI ()
	{
		Item_Button_UI.Equip_Show (label, unlock && equip_T_N != 0, equip_Text);
		if (unlock)
			((UIWidget)background.GetComponent (typeof(UISprite))).color = background_Color_D;
		if (label_Locked)
			label_Locked.active = !unlock;
	}

}
