using UnityEngine;

// The pay button of "Buy_Panel_Pendant": Equip_UI pays; the item received is a pendant (buy_Type 1) or a bullet (2),
// or an item button (Item_Button_UI): whichever the commodity is takes the Receiving message.
[System.Serializable]
public class Buy_Pendant_UI : Equip_UI
{

	public int buy_Type = 1;

	public override void Action ()
	{
		((UIPanelAlpha)panelRoot.GetComponent (typeof(UIPanelAlpha))).alpha = 0;
		commodity.SendMessage ("Receiving", null);
	}

}
