using UnityEngine;
using System.Collections;
	// The item button's slot is item_Index_Num (1, 2, ...): the backpack index names the item put in it
	// (Item_UIMove / BackPack), the backpack data (name, count) holds how many are left.
		public partial class Item_Use_UI : MonoBehaviour {
			
			public virtual void Start (){
				
				gameManager = GameObject.Find("GameManager");
				gameMission = GameObject.Find("GameMission");
				hold_Ui_Button = GameObject.Find("Hold_Button");
				
				item_Index_Name = UniDDatabaseCs.GetStringWhereColumnRowEquals(ddatabase_BackPack_Index,0,item_Index_Num-1);
				for(search_i = 0; search_i < UniDDatabaseCs.GetTotalRows(ddatabase_BackPack_Data); search_i++){
					if(UniDDatabaseCs.GetStringWhereColumnRowEquals(ddatabase_BackPack_Data,0,search_i)==item_Index_Name){
						item_Num = UniDDatabaseCs.GetIntWhereColumnRowEquals(ddatabase_BackPack_Data,1,search_i);
						break;
					}
				}
			}
			
			public virtual void Update (){
				
				item_Timer();
				if(num_label)num_label.GetComponent<UILabel>().text = ""+item_Num;
			}
			
			//the item in the slot is used: its *_Use does the work, the count goes down
			public virtual void Action (){
				
				if(item_Num <= 0) return;
				
				if(item_Index_Name=="Sedative") Sedative_Use();
				else if(item_Index_Name=="Target_mark") Target_mark_Use();
				else if(item_Index_Name=="Additionalbullet") item_Additionalbullet_Use();
				else if(item_Index_Name=="Rambler") item_Rambler_Use();
				else if(item_Index_Name=="SuperLuckybullet") item_SuperLuckybullet_Use();
				else{
				//the super bullets turn on (and off): each bullet fired with them counts one down (fire.cs)
					item_AutoUse_T = !item_AutoUse_T;
					if(item_Index_Name=="Superbullet_1") item_Superbullet_1_Use();
					else if(item_Index_Name=="Superbullet_2") item_Superbullet_2_Use();
					else if(item_Index_Name=="Superbullet_3") item_Superbullet_3_Use();
					return;
				}
				StartCoroutine(Setddatabase_Data());
			}
			
			//one of the item is spent: the count left is written back to the backpack data
			public virtual IEnumerator Setddatabase_Data (){
				
				item_Num--;
				if(item_Num <= 0 && item_AutoUse_T){
					item_AutoUse_T = false;
					item_Superbullet_initialize();
				}
				yield return null;
				UniDDatabaseCs.SetIntWhereColumnRowEquals(ddatabase_BackPack_Data,1,search_i,item_Num);
			}
	}
