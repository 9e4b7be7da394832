/*
 * Cancel button label. On Start it follows the language set on the SwitchLanguage object, and a
 * click hides the parent panel by setting its alpha to 0.
 */
using UnityEngine;
	[System.Serializable]
		public class Label_Cancal_UI : MonoBehaviour {
			public Trigger trigger;
			public GameObject parent;
			public GameObject label;
			public GameObject languageSwitch;
			
		
			// Use this for initialization
			public Label_Cancal_UI () {
				
				trigger = Trigger.OnClick ;
			}
			public virtual void Start () {
				
				languageSwitch= GameObject.Find("SwitchLanguage");
				
				// Any language_T other than 1 switches the label to cn_Font and fixed text. If
				// label is unassigned, nothing changes.
				if(languageSwitch.GetComponent<LanguageSwitch>().language_T!=1&&label){
					label.GetComponent<UILabel>().font =languageSwitch.GetComponent<LanguageSwitch>().cn_Font ;
					label.GetComponent<UILabel>().text = "取消";
					
				}
			}
			
			// Update is called once per frame
			public virtual void Update () {
		
		      
			
			
			}
			public virtual void OnClick(){
				
	
					
					parent.GetComponent<UIPanelAlpha>().alpha = 0;
					
					
				
				
			}
			
			
			
			
		
			
			public virtual void Main (){
				
				
				
				
				
			}
			
			
			
			
		}
