using UnityEngine;

// Equip_Pendant's showing part: reads the saved state, takes a purchase in (UnlockUpdata) and shows the button.
public partial class Equip_Pendant : MonoBehaviour
{

	public virtual void Start ()
	{
		mainManager = GameObject.Find ("MainSC_Manager");
		buy_Label = GameObject.Find ("Buy_Panel_Pendant");
		languageSwitch = GameObject.Find ("SwitchLanguage");
		background = transform.Find ("Background").gameObject;
		label = transform.Find ("Label").gameObject;

		if (!empty_T) {
			unlock_T_N = UniDDatabaseCs.GetIntWhereColumnRowEquals (ddatabase_PendantUnlock, 2, pendant_Num - 1);
			equip_T_N = UniDDatabaseCs.GetIntWhereColumnRowEquals (ddatabase_PendantUnlock, 3, pendant_Num - 1);
			unlock = unlock_T_N == 1;
		}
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
		Item_Button_UI.Equip_Show (label, unlock && equip_T_N != 0, "EQUIP");
		if (unlock)
			((UIWidget)background.GetComponent (typeof(UISprite))).color = background_Color_D;
	}

}
