using UnityEngine;

[System.Serializable]
public class Buy_Exchange : MonoBehaviour {
	//the type of trigger which will cause this script to Buy().
	public Trigger trigger = Trigger.OnClick;
	//database of item exchange value
	public TextAsset ddatabase_ItemExData;
	public GameObject group_2;
	public GameObject name_label;
	public int item_Num = 1;
	// Use this for initialization
	public virtual void Start () {
		// Replaces any database set in the Inspector.
		ddatabase_ItemExData=Resources.Load("Data/ITEM_Exchange_Data")as TextAsset;
		name_label = transform.gameObject.transform.Find("Label").gameObject;
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	}
	public virtual void OnClick () {
		if (trigger == Trigger.OnClick) Buy();
	}
	public virtual void Buy () {
		// item_Num is 1-based: row item_Num-1 is read, and column 0 holds the product id.
		IABAndroid.purchaseProduct( UniDDatabaseCs.GetStringWhereColumnRowEquals(ddatabase_ItemExData,0,item_Num-1) ); // product id for item
		GameObject.Find("IABAndroidManager").SendMessage("Item_Name",name);
	}
	public virtual void Succeeded (string productId) {
		// Column 1 of the same row gives the gold amount to add.
		int item_Ex = UniDDatabaseCs.GetIntWhereColumnRowEquals(ddatabase_ItemExData,1,item_Num-1);
		group_2.SendMessage("AddGold",item_Ex);
	}
	public virtual void Main () {}
}
