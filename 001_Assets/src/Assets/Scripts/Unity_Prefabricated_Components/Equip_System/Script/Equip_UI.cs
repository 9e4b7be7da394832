/*
 * Confirms a purchase: it shows the price once, and on click takes sellPrice from the gold stored
 * in ddatabase_Data, refreshes the display, hides the panel and calls Receiving on the commodity's
 * Equip_Pendant.
 */
using UnityEngine;

[System.Serializable]
public class Equip_UI : MonoBehaviour
{

	public Trigger trigger = Trigger.OnClick;
	public TextAsset ddatabase_Data;
	public GameObject panelRoot;
	public GameObject displayData;
	public GameObject commodity;
	public int gold;
	public int sellPrice;
	public bool displaySellPrice;

	public virtual void Start ()
	{
		displayData = GameObject.Find ("Group_2");
	}

	public virtual void Update ()
	{
		// Clearing displaySellPrice from outside makes the next frame rewrite the price label
		// exactly once.
		if (!displaySellPrice) {
			((UILabel)(panelRoot.transform.Find ("Item_Price").GetComponent (typeof(UILabel)))).text = ("$" + sellPrice);
			displaySellPrice = true;
		}
	}

	public virtual void OnClick ()
	{
		if (trigger == Trigger.OnClick) {
			gold = (int)UniDDatabaseCs.GetFloatWhereColumnRowEquals (ddatabase_Data, 2, 8);
			// Gold equal to the price is enough, e.g. 100 gold buys a 100 item and leaves 0; the
			// stored float is truncated to int before the check.
			if (gold >= sellPrice) {
				gold = gold - sellPrice;
				UniDDatabaseCs.SetFloatWhereColumnRowEquals (ddatabase_Data, 2, 8, gold);
				((DisplayData)displayData.GetComponent (typeof(DisplayData))).UpdataDisplay ();
				Action ();
			} else {
				Debug.Log ("Not enough money!!!");
			}
		}
	}

	public virtual void Action ()
	{
		Debug.Log ("Buy Buy Buy!!!");
		((UIPanelAlpha)panelRoot.GetComponent (typeof(UIPanelAlpha))).alpha = 0;
		((Equip_Pendant)commodity.GetComponent (typeof(Equip_Pendant))).Receiving ();
	}

}
