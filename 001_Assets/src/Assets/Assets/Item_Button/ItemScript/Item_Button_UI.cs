/*
 * Runs a pendant button in a list. Start reads its equip flag (column 3) and unlock flag (column
 * 2) from the text database. Each frame, Update shows a gold EQUIP label when it is unlocked and
 * equipped, and otherwise runs UnlockUpdata. A click equips an unlocked pendant through
 * EquipUpdata, or else opens the buy panel.
 */
using UnityEngine;
using System.Collections;

public partial class Item_Button_UI : MonoBehaviour {
	
		public Trigger trigger = Trigger.OnClick;
	
		public TextAsset ddatabase_Item_Data;
	
		public GameObject mainManager;
		public GameObject buy_Label;
	
		public GameObject background;
		public GameObject label;
	
		public bool unlock;
		public int unlock_T_N;
		public int equip_T_N;
	
		public int weapon_Num;
	
		public int pendant_type = 1;
		public int pendant_Num = 1;
	
		public int sellPrice;
	
		public bool receiving;
	
	
		void Start ()
		{
		mainManager = GameObject.Find ("MainManager");
		
		buy_Label = GameObject.Find("Buy_Panel_Pendant");
	
		background = gameObject.transform.Find("Background").gameObject;
		label = gameObject.transform.Find("Label").gameObject;
			
		// Rows are zero-based, so pendant_Num 1 reads row 0 and pendant_Num 3 reads row 2.
		equip_T_N = UniDDatabaseCs.GetIntWhereColumnRowEquals(ddatabase_Item_Data, 3, pendant_Num-1);
		unlock = UniDDatabaseCs.GetIntWhereColumnRowEquals(ddatabase_Item_Data, 2, pendant_Num-1) == 1;
	
		}

		void Update ()
		{
		if (unlock == true)
			{
			if (equip_T_N != 0)
				{
				((UILabel)label.GetComponent(typeof(UILabel))).text = "EQUIP";
				Color labelColor = ((UILabel)label.GetComponent(typeof(UILabel))).color;
				// Sets the colour to r 1, g 0.86, b 0 and keeps the label's current alpha.
				labelColor.r = 1;
				labelColor.g = 0.86f;
				labelColor.b = 0;
				((UILabel)label.GetComponent(typeof(UILabel))).color = labelColor;
				}
				
			else UnlockUpdata();
				
			}
		else UnlockUpdata();
		}
	
		public void OnClick()
		{
		if (trigger == Trigger.OnClick)
			{
				if (unlock == true)
				Action();
				
				else Buy();
				
			}
		
		}
	
		/// <summary>
		/// Acts once per Receiving call because it clears the flag first, then persists 1 in column
		/// 2.
		/// </summary>
		public void UnlockUpdata ()
		{
		if (receiving == true)
			{
			receiving = false;
			
			unlock = true;
			unlock_T_N = 1;
			
			UnlockUI();
			
			UniDDatabaseCs.SetIntWhereColumnRowEquals(ddatabase_Item_Data, 2, pendant_Num-1, unlock_T_N);
			}
		
		}
	
		public void Action ()
		{
		
		StartCoroutine(EquipUpdata());
		
		}
		
		public void Buy ()
		{
		
			buy_Label.GetComponent<UIPanelAlpha>().alpha = 1;
			
			((Buy_Pendant_UI)buy_Label.transform.Find("Button_Equip_Buy_Ok").GetComponent(typeof(Buy_Pendant_UI))).sellPrice = sellPrice;
			((Buy_Pendant_UI)buy_Label.transform.Find("Button_Equip_Buy_Ok").GetComponent(typeof(Buy_Pendant_UI))).commodity = gameObject;
			
			((Buy_Pendant_UI)buy_Label.transform.Find("Button_Equip_Buy_Ok").GetComponent(typeof(Buy_Pendant_UI))).displaySellPrice = false;
		}
	
		public void Receiving ()
		{
		receiving = true;
		}
		
		public IEnumerator EquipUpdata()
		{
		// Buttons are found by name; weapon_Num 2, pendant_type 1, n 3 gives
		// Weapon_2_Pendant_1_Button_3.
		for (int n = 1; n<=5; n++)
		{
		((Equip_Pendant)GameObject.Find("Weapon_"+weapon_Num+"_Pendant_"+pendant_type+"_Button_"+n).GetComponent(typeof (Equip_Pendant))).equip_T_N = 0;
		((Equip_Pendant)GameObject.Find("Weapon_"+weapon_Num+"_Pendant_"+pendant_type+"_Button_"+n).GetComponent(typeof (Equip_Pendant))).UnlockUI();
		}
		
		yield return null;
		
		// Clears rows 0 to 4, matching pendant_Num 1 to 5, so only this pendant's row is then set.
		for (int n = 0; n<=4; n++)
		UniDDatabaseCs.SetIntWhereColumnRowEquals(ddatabase_Item_Data, 3, n, 0);
		
		//Save_Data!!!
		UniDDatabaseCs.SetIntWhereColumnRowEquals(ddatabase_Item_Data, 3, pendant_Num-1, 1);
		
		// Set last, so Update shows EQUIP from the next frame on.
		equip_T_N = 1;
		}
	
}
