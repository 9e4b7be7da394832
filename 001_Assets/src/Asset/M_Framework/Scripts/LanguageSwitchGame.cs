/*
 * Switches the language of one label. In Awake it loads DATA_Data from Resources and reads the
 * language code from row 16 of column 2. For any code other than 1, it gives this object's UILabel
 * cn_Font and the language_CN text set in the inspector.
 */
using UnityEngine;
	[System.Serializable]
		public class LanguageSwitchGame : MonoBehaviour {
			public TextAsset data_Ddatabase;
			
			public UIFont cn_Font;
			
			public int language_T;
			public string language_CN;
			
			
		
			// Use this for initialization
			public LanguageSwitchGame () {
					language_T = 1;
			}
			
			public virtual void Awake () {
				
				data_Ddatabase = Resources.Load("Data/DATA_Data") as TextAsset;
				
				language_T = (int)UniDDatabaseCs.GetFloatWhereColumnRowEquals(data_Ddatabase,2,16);
				
				if(language_T!=1){
		
					this.GetComponent<UILabel>().font = cn_Font;
					
					this.GetComponent<UILabel>().text = language_CN;
					
					
				}
		
		
			
			
			}
	
			// Update is called once per frame
			public virtual void Update () {
		
		      
			
			
			}
			
			
			
			
		
			
			public virtual void Main (){
				
				
				
				
				
			}
			
			
			
		}
