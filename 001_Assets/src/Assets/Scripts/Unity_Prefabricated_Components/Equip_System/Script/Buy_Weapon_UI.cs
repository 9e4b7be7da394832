using UnityEngine;

// The pay button of "Buy_Panel_Weapon": Equip_UI pays; the weapon is received.
[System.Serializable]
public class Buy_Weapon_UI : Equip_UI
{

	public override void Action ()
	{
		((UIPanelAlpha)panelRoot.GetComponent (typeof(UIPanelAlpha))).alpha = 0;
		((Equip_Weapon)commodity.GetComponent (typeof(Equip_Weapon))).Receiving ();
	}

}
