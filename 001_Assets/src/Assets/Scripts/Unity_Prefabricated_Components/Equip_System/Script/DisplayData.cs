using UnityEngine;

// The player data tab ("Group_2"): shows the gold, scores and records kept in DATA_Data (column 2).
[System.Serializable]
public class DisplayData : MonoBehaviour
{

	public TextAsset ddatabase_Data;
	public GameObject gold_Label;
	public GameObject scores_Label;
	public GameObject shotFired_Label;
	public GameObject hitPercentage_Label;
	public GameObject lv_Label;
	public GameObject exp_Label;
	public GameObject playTime_Label;

	public virtual void Start ()
	{
		UpdataDisplay ();
	}

	public virtual void UpdataDisplay ()
	{
		((UILabel)gold_Label.GetComponent (typeof(UILabel))).text = "" + (int)UniDDatabaseCs.GetFloatWhereColumnRowEquals (ddatabase_Data, 2, 8);
		((UILabel)scores_Label.GetComponent (typeof(UILabel))).text = "" + (int)UniDDatabaseCs.GetFloatWhereColumnRowEquals (ddatabase_Data, 2, 7);
		((UILabel)shotFired_Label.GetComponent (typeof(UILabel))).text = "" + (int)UniDDatabaseCs.GetFloatWhereColumnRowEquals (ddatabase_Data, 2, 0);
		((UILabel)hitPercentage_Label.GetComponent (typeof(UILabel))).text = UniDDatabaseCs.GetFloatWhereColumnRowEquals (ddatabase_Data, 2, 4).ToString ("f1") + "%";
		((UILabel)lv_Label.GetComponent (typeof(UILabel))).text = "" + (int)UniDDatabaseCs.GetFloatWhereColumnRowEquals (ddatabase_Data, 2, 5);
		((UILabel)exp_Label.GetComponent (typeof(UILabel))).text = "" + (int)UniDDatabaseCs.GetFloatWhereColumnRowEquals (ddatabase_Data, 2, 6);
		((UILabel)playTime_Label.GetComponent (typeof(UILabel))).text = ((int)UniDDatabaseCs.GetFloatWhereColumnRowEquals (ddatabase_Data, 2, 10) / 60) + " min";
	}

	public virtual void AddGold (int gold)
	{
		UniDDatabaseCs.SetFloatWhereColumnRowEquals (ddatabase_Data, 2, 8, UniDDatabaseCs.GetFloatWhereColumnRowEquals (ddatabase_Data, 2, 8) + gold);
		UpdataDisplay ();
	}

}
