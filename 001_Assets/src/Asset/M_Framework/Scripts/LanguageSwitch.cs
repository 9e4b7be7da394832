/*
 * Switches the scene's labels in Awake, once. It reads a language code, loads the data and text
 * tables from Resources, and looks up a set of labels by scene name. When the code is not 1, each
 * listed label gets cn_Font and new text, taken either from a fixed string or from a row in column
 * 2 of the text table. Other scripts read language_T and cn_Font from this component;
 * Label_Cancal_UI finds it on the object named SwitchLanguage.
 */
using UnityEngine;
	[System.Serializable]
		public class LanguageSwitch : MonoBehaviour {
			public TextAsset data_Ddatabase;
			public TextAsset text_Language;
			public UIFont cn_Font;
			public GameObject gameManager;
			public GameObject loading_Panel;
			public GameObject main_Label_1;
			
			public GameObject main_Label_2;
			public GameObject main_Label_3;
			
			public GameObject hitTargetLabel;
			public GameObject nameLabel;
			public GameObject nickNameLabel;
			public GameObject ratingLabel;
			
			public GameObject killsLabel;
			public GameObject headShotsLabel;
			public GameObject longestHeadshotLabel;
			public GameObject shotFiredLabel;
			
			public GameObject hitPercentageLabel;
			public GameObject lvLabel;
			public GameObject expLabel;
			public GameObject playTimeLabel;
			
			public GameObject levelLabel;
			public GameObject dataLabel;
			public GameObject equipLabel;
			public GameObject itemLabel;
			public GameObject exchangeLabel;
			public GameObject missionLabel;
			public GameObject backLabel;
			public GameObject scoresLabel;
			public GameObject goldLabel;
			
			public GameObject touch_Start;
			
			
			public GameObject Inform_Panel_item_Name;
			
			public GameObject Inform_Panel_item_Detail;
			
			public GameObject item_PackLabel;
			public GameObject item_EquipLabel;
			
			public GameObject EX_01;
			public GameObject EX_02;
			public GameObject EX_03;
			public GameObject EX_04;
			public GameObject EX_05;
			public GameObject EX_06;
			public GameObject EX_07;
			public GameObject EX_08;
			
			
			
			/// <summary>
			/// Language code. 1 keeps every label as authored; any other value switches the labels
			/// handled in Awake.
			/// </summary>
			public int language_T;
			
			// Use this for initialization
			public LanguageSwitch () {
					language_T = 1;
			}
			
			public virtual void Awake () {
				// Reads row 16 of column 2 from whatever TextAsset data_Ddatabase holds at this
				// point. The Resources.Load two lines down replaces that field only afterwards, so
				// this read does not use the loaded DATA_Data.
				language_T = (int)UniDDatabaseCs.GetFloatWhereColumnRowEquals(data_Ddatabase,2,16);
				gameManager = GameObject.Find("MainManager");
				data_Ddatabase = Resources.Load("Data/DATA_Data") as TextAsset;
				text_Language =  Resources.Load ("Data/Text_Language") as TextAsset;
				
			
				// These labels are found by scene name and replace any inspector value. When
				// language_T is not 1 they must exist under these names. The other labels used
				// below must be assigned in the inspector: main_Label_1 to 3, missionLabel,
				// levelLabel, dataLabel, equipLabel, itemLabel, exchangeLabel, backLabel,
				// scoresLabel, goldLabel, touch_Start and EX_01 to EX_08.
				hitTargetLabel=GameObject.Find("Label_HitTarget");
				
				nameLabel=GameObject.Find("Label_Name");
			
				nickNameLabel=GameObject.Find("Label_NickName");
			
				ratingLabel=GameObject.Find("Label_Rating");
			
				killsLabel=GameObject.Find("Label_kills");
			
				headShotsLabel=GameObject.Find("Label_HeadShots");
			
				longestHeadshotLabel=GameObject.Find("Label_LongestHeadshot");
			
				shotFiredLabel=GameObject.Find("Label_ShotFired");
			
				hitPercentageLabel=GameObject.Find("Label_Hitpercentage");
			
				lvLabel=GameObject.Find("Label_LV");
			
				expLabel=GameObject.Find("Label_Exp");
			
				playTimeLabel=GameObject.Find("Label_PlayTime");
				
				// A name containing '/' makes GameObject.Find match a hierarchy path, here the
				// Item_Name child of Inform_Panel.
				Inform_Panel_item_Name=GameObject.Find("Inform_Panel/Item_Name");
				
				Inform_Panel_item_Detail =GameObject.Find("Inform_Panel/Item_Detail");
				
				item_PackLabel = GameObject.Find("Item_Pack_Label");
				
				item_EquipLabel =GameObject.Find("Item_Equip_Label"); 
				
			
		
				if(language_T!=1){
		
					main_Label_1.GetComponent<UILabel>().font = cn_Font;
					main_Label_2.GetComponent<UILabel>().font = cn_Font;
					main_Label_3.GetComponent<UILabel>().font = cn_Font;
					
					hitTargetLabel.GetComponent<UILabel>().font = cn_Font;
					nameLabel.GetComponent<UILabel>().font = cn_Font;
					ratingLabel.GetComponent<UILabel>().font = cn_Font;
					shotFiredLabel.GetComponent<UILabel>().font = cn_Font;
					hitPercentageLabel.GetComponent<UILabel>().font = cn_Font;
					lvLabel.GetComponent<UILabel>().font = cn_Font;
					expLabel.GetComponent<UILabel>().font = cn_Font;
					playTimeLabel.GetComponent<UILabel>().font = cn_Font;
					missionLabel.GetComponent<UILabel>().font = cn_Font;
					levelLabel.GetComponent<UILabel>().font = cn_Font;
					dataLabel.GetComponent<UILabel>().font = cn_Font;
					equipLabel.GetComponent<UILabel>().font = cn_Font;
					itemLabel.GetComponent<UILabel>().font = cn_Font;
					exchangeLabel.GetComponent<UILabel>().font = cn_Font;
					backLabel.GetComponent<UILabel>().font = cn_Font;
					scoresLabel.GetComponent<UILabel>().font = cn_Font;
					goldLabel.GetComponent<UILabel>().font = cn_Font;
					touch_Start.GetComponent<UILabel>().font = cn_Font;
					Inform_Panel_item_Detail.GetComponent<UILabel>().font = cn_Font;
					Inform_Panel_item_Name.GetComponent<UILabel>().font = cn_Font;
					item_PackLabel.GetComponent<UILabel>().font = cn_Font;
					item_EquipLabel.GetComponent<UILabel>().font = cn_Font;
					
					EX_01.GetComponent<UILabel>().font = cn_Font;
					EX_02.GetComponent<UILabel>().font = cn_Font;
					EX_03.GetComponent<UILabel>().font = cn_Font;
					EX_04.GetComponent<UILabel>().font = cn_Font;
					EX_05.GetComponent<UILabel>().font = cn_Font;
					EX_06.GetComponent<UILabel>().font = cn_Font;
					EX_07.GetComponent<UILabel>().font = cn_Font;
					EX_08.GetComponent<UILabel>().font = cn_Font;
					
					// Scales relative to the authored scale: (1,1,1) becomes (0.75,0.75,0.75).
					// Awake runs once per instance, so this is applied once.
					goldLabel.transform.localScale = goldLabel.transform.localScale*0.75F;
					scoresLabel.transform.localScale = scoresLabel.transform.localScale*0.75F;
					
					
					// The exchange entries and nameLabel get fixed literal text instead of table
					// rows.
					EX_01.GetComponent<UILabel>().text = "签到奖励";
					EX_02.GetComponent<UILabel>().text = "积分奖励";
					EX_03.GetComponent<UILabel>().text = "广告奖励";
					EX_04.GetComponent<UILabel>().text = "";
					EX_05.GetComponent<UILabel>().text = "金币兑换";
					EX_06.GetComponent<UILabel>().text = "金币兑换";
					EX_07.GetComponent<UILabel>().text = "金币兑换";
					EX_08.GetComponent<UILabel>().text = "金币兑换";
					
					nameLabel.GetComponent<UILabel>().text = "数据统计";
					
					// The remaining texts come from column 2 of text_Language, chosen by row;
					// main_Label_1 and missionLabel both read row 9. Every row used must exist in
					// Data/Text_Language.
					main_Label_1.GetComponent<UILabel>().text = UniDDatabaseCs.GetStringWhereColumnRowEquals(text_Language,2,9);
					main_Label_2.GetComponent<UILabel>().text = UniDDatabaseCs.GetStringWhereColumnRowEquals(text_Language,2,31);
					main_Label_3.GetComponent<UILabel>().text = UniDDatabaseCs.GetStringWhereColumnRowEquals(text_Language,2,32);
					
					hitTargetLabel.GetComponent<UILabel>().text = UniDDatabaseCs.GetStringWhereColumnRowEquals(text_Language,2,33);
					
					ratingLabel.GetComponent<UILabel>().text = UniDDatabaseCs.GetStringWhereColumnRowEquals(text_Language,2,8);
					
					shotFiredLabel.GetComponent<UILabel>().text = UniDDatabaseCs.GetStringWhereColumnRowEquals(text_Language,2,3);
					
					hitPercentageLabel.GetComponent<UILabel>().text = UniDDatabaseCs.GetStringWhereColumnRowEquals(text_Language,2,5);
					
					lvLabel.GetComponent<UILabel>().text = UniDDatabaseCs.GetStringWhereColumnRowEquals(text_Language,2,27);
					
					expLabel.GetComponent<UILabel>().text = UniDDatabaseCs.GetStringWhereColumnRowEquals(text_Language,2,28);
					
					playTimeLabel.GetComponent<UILabel>().text = UniDDatabaseCs.GetStringWhereColumnRowEquals(text_Language,2,7);
					
					missionLabel.GetComponent<UILabel>().text = UniDDatabaseCs.GetStringWhereColumnRowEquals(text_Language,2,9);
					
					levelLabel.GetComponent<UILabel>().text = UniDDatabaseCs.GetStringWhereColumnRowEquals(text_Language,2,10);
					
					dataLabel.GetComponent<UILabel>().text = UniDDatabaseCs.GetStringWhereColumnRowEquals(text_Language,2,11);
					
					equipLabel.GetComponent<UILabel>().text = UniDDatabaseCs.GetStringWhereColumnRowEquals(text_Language,2,12);
					
					itemLabel.GetComponent<UILabel>().text = UniDDatabaseCs.GetStringWhereColumnRowEquals(text_Language,2,13);
					
					exchangeLabel.GetComponent<UILabel>().text = UniDDatabaseCs.GetStringWhereColumnRowEquals(text_Language,2,24);
					
					backLabel.GetComponent<UILabel>().text = UniDDatabaseCs.GetStringWhereColumnRowEquals(text_Language,2,14);
				    
				    scoresLabel.GetComponent<UILabel>().text = UniDDatabaseCs.GetStringWhereColumnRowEquals(text_Language,2,34);
				    
				    goldLabel.GetComponent<UILabel>().text = UniDDatabaseCs. GetStringWhereColumnRowEquals(text_Language,2,40);
				    
				    touch_Start.GetComponent<UILabel>().text=UniDDatabaseCs.GetStringWhereColumnRowEquals(text_Language,2,35);
				    
				    Inform_Panel_item_Detail.GetComponent<UILabel>().text = UniDDatabaseCs.GetStringWhereColumnRowEquals(text_Language,2,36);
				    
				    Inform_Panel_item_Name.GetComponent<UILabel>().text  = UniDDatabaseCs.GetStringWhereColumnRowEquals(text_Language,2,37);
				    
				    item_PackLabel.GetComponent<UILabel>().text  = UniDDatabaseCs.GetStringWhereColumnRowEquals(text_Language,2,38);
				    
				    item_EquipLabel.GetComponent<UILabel>().text  = UniDDatabaseCs.GetStringWhereColumnRowEquals(text_Language,2,39);
				
				}
		
		
			
			
			}
	
			// Update is called once per frame
			public virtual void Update () {
		
		      
			
			
			}
			
			
			
			
		
			
			public virtual void Main (){
				
				
				
				
				
			}
			
			
			
		}
