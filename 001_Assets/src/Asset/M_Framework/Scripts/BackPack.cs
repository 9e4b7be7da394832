using UnityEngine;
	[System.Serializable]
		// A backpack cell (tag "ItemUI": item_Index_Name is the item there, item_Index_Num its record in the backpack
		// data) or an equip slot (tag "ItemEquip", named "Equip_Item_" + item_Equip_Num). An equip slot keeps the item
		// put in it in record item_Equip_Num - 1 of the backpack index ("None" when empty), where the mission's item
		// buttons (Item_Use_UI) read it.
		public class BackPack : MonoBehaviour {
			public TextAsset ddatabase_BackPack_Index ;
			
			public string item_Index_Name;
			public int item_Index_Num;
			public bool item_Equip_T;
			public int item_Equip_Index;
			public int item_Equip_Num;
			
			// Use this for initialization
			public BackPack () {
				
				item_Index_Name = "";
			}
			public virtual void Start () {
				
				if(tag=="ItemEquip"){
					item_Index_Name = UniDDatabaseCs.GetStringWhereColumnRowEquals(ddatabase_BackPack_Index,0,item_Equip_Num-1);
					if(item_Index_Name=="None") item_Index_Name = "";
					item_Equip_T = item_Index_Name!="";
				}
			}
			
			public virtual void Item_Equip_Data_Update(){
				
				for(int i = 0; i < UniDDatabaseCs.GetTotalRows(ddatabase_BackPack_Index); i++){
					if(i!=item_Equip_Num-1&&UniDDatabaseCs.GetStringWhereColumnRowEquals(ddatabase_BackPack_Index,0,i)==item_Index_Name)
					UniDDatabaseCs.SetStringWhereColumnRowEquals(ddatabase_BackPack_Index,0,i,"None");
				}
				UniDDatabaseCs.SetStringWhereColumnRowEquals(ddatabase_BackPack_Index,0,item_Equip_Num-1,item_Index_Name);
			}
			
			public virtual void Item_UnEquip_Data(){
				
				UniDDatabaseCs.SetStringWhereColumnRowEquals(ddatabase_BackPack_Index,0,item_Equip_Num-1,"None");
			}
		}
