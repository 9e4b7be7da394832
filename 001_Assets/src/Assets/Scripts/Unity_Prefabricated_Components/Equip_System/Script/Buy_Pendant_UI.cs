using UnityEngine;

// The pay button of "Buy_Panel_Pendant": Equip_UI pays; the item received is a pendant (buy_Type 1) or a bullet (2).
[System.Serializable]
public class Buy_Pendant_UI : Equip_UI
{

	public int buy_Type = 1;

	public override void Action ()
	{
		if (buy_Type == 2) {
			((UIPanelAlpha)panelRoot.GetComponent (typeof(UIPanelAlpha))).alpha = 0;
			((Equip_Bullet)commodity.GetComponent (typeof(Equip_Bullet))).Receiving ();
		} else {
			base.Action ();
		}
	}

}
