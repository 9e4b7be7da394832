/*
 * Applies item effects to the components found on gameManager and gameMission. OnClick runs Action
 * when trigger is OnClick. The sedative works in two steps: Sedative_Use lowers weapon shake and
 * starts a 60-second countdown, and item_Timer, which must be called repeatedly, counts it down
 * and restores the saved shake level. The three super bullets and the lucky bullet share one
 * reset, item_Superbullet_initialize, so these methods leave at most one of their GameManage flags
 * set.
 */
using UnityEngine;
	[System.Serializable]
		public partial class Item_Use_UI : MonoBehaviour {
			public Trigger trigger;
			public TextAsset ddatabase_BackPack_Data ;
            public TextAsset ddatabase_BackPack_Index ;
            
           public UIAtlas texture01_Atlas ;
            
            public UIAtlas texture02_Atlas ;
            
			public GameObject gameManager;
			public GameObject gameMission;
			public GameObject hold_Ui_Button;
			
			public GameObject sedative_Effect;
			
			/// <summary>
			/// Shake level saved by Sedative_Use; item_Timer uses it both as the level to restore
			/// and as the index into item_Shake.
			/// </summary>
			public int shakeLevel_Default;
			
			public GameObject background_Item;
			public GameObject background_Back;
			public Color background_Back_ColorD;
			public GameObject num_label;
			public GameObject use_label;
			public int item_Num;
			public int use_Num;
			public int item_Index_Num;
			
			public string item_Index_Name;
			public int search_i;
			public float item_Sedative_time;
			public bool item_Sedative_timer_T;
			public bool item_Sedative_T;
			
			public bool item_AutoUse_T;
			public bool sedativeEffect_T;
			
			// Use this for initialization
			public Item_Use_UI () {
				
				trigger = Trigger.OnClick ;
			}
			public virtual void OnClick(){
				
				if(trigger == Trigger.OnClick)
				
				{
					
					Action ();
					
				}
				
			}
			public virtual  void  Sedative_Use (){
				
				// Saved before it is overwritten. A second use before expiry saves the
				// already-lowered level 1, so the later restore returns to 1.
				shakeLevel_Default = gameManager.GetComponent<GameManage>().item_Shake_lv;
				gameManager.GetComponent<GameManage>().item_Shake_lv = 1;
				gameManager.GetComponent<GameManage>().default_Shake = gameManager.GetComponent<GameManage>().item_Shake[1];
				item_Sedative_time = 60;
				item_Sedative_timer_T = true;
				item_Sedative_T = true;
				sedativeEffect_T = true;
				
			
			}
			public virtual  void  Target_mark_Use (){
				
					int i;
					
						// Only targets that are not dead get the prompt. Each Prompt_Mark
						// coroutine is started on the target's own Target_Move, so it runs under
						// that component's lifetime.
						for (i = 0; i < gameMission.GetComponent<Level_CL>().mission_Targets.Count; i++) {

						GameObject target =(GameObject) gameMission.GetComponent<Level_CL>().mission_Targets[i];
							if(!target.GetComponent<Target_Hited>().isdead){
							
								target.GetComponent<Target_Move>().prompt_T = true ;
								target.GetComponent<Target_Move>().StartCoroutine(target.GetComponent<Target_Move>().Prompt_Mark());
							}
						
						
						}
						
						
			}
				public virtual  void  item_Superbullet_1_Use(){
				
				// item_AutoUse_T is read before the reset, so this branch is chosen even if the
				// reset clears this object's own flag as the registered item_Auto. Without the
				// flag, the item only clears any active bullet mode.
				if(!item_AutoUse_T){
					item_Superbullet_initialize();
				}
			else{
					
					item_Superbullet_initialize();
					gameManager.GetComponent<GameManage>().item_Superbullet_1_T = true;
					gameManager.GetComponent<GameManage>().item_Auto = this.gameObject;
					
				}
				
			}
				public virtual  void  item_Superbullet_2_Use(){
				
				
				if(!item_AutoUse_T){
					item_Superbullet_initialize();
				}
				else{
					
					item_Superbullet_initialize();
					gameManager.GetComponent<GameManage>().item_Superbullet_2_T = true;
					gameManager.GetComponent<GameManage>().item_Auto = this.gameObject;
					
				}
				
				
			}
				public virtual  void  item_Superbullet_3_Use(){
				
					
				if(!item_AutoUse_T){
					item_Superbullet_initialize();
				}
				else{
					
					item_Superbullet_initialize();
					gameManager.GetComponent<GameManage>().item_Superbullet_3_T = true;
					gameManager.GetComponent<GameManage>().item_Auto = this.gameObject;
					
				}
				
			}
				public virtual  void  item_SuperLuckybullet_Use(){
				
				// Unlike the numbered bullets, this always activates and registers itself. Each
				// use adds one to use_Num, which becomes lucky_Point: use_Num 2 becomes 3, so
				// lucky_Point is 3.
				item_Superbullet_initialize();
				gameManager.GetComponent<GameManage>().item_SuperLuckybullet_T = true;
				use_Num+=1;
				gameManager.GetComponent<GameManage>().lucky_Point = use_Num;
					
					gameManager.GetComponent<GameManage>().item_lucky = this.gameObject;
				
				}
				public virtual  void  item_Additionalbullet_Use(){
					// The mission maximum grows by 5, but the weapon's bullet_N_Max grows by 5
					// minus the mission's current bulletNum. With bulletNum 2 it grows by 3.
					gameMission.GetComponent<Level_CL>().bulletNum_Max = gameMission.GetComponent<Level_CL>().bulletNum_Max+5;
					
			
					gameManager.GetComponent<GameManage>().playerCam.GetComponent<fire>().bullet_N_Max =  gameManager.GetComponent<GameManage>().playerCam.GetComponent<fire>().bullet_N_Max+(5-gameMission.GetComponent<Level_CL>().bulletNum);
					
					
					// The counters are zeroed and bullet_D is refilled from weapon_Capacity before
					// Bullet_Initialization is called.
					gameManager.GetComponent<GameManage>().playerCam.GetComponent<fire>().bullet_N =0;
					gameManager.GetComponent<GameManage>().playerCam.GetComponent<fire>().magazine_N =0;
					gameManager.GetComponent<GameManage>().playerCam.GetComponent<fire>().bullet_mod = 0;
					
					gameManager.GetComponent<GameManage>().playerCam.GetComponent<fire>().bullet_D = gameManager.GetComponent<GameManage>().weapon_Capacity;
					
					gameManager.GetComponent<GameManage>().playerCam.GetComponent<fire>().Bullet_Initialization();
					
					
				}
				
				
				
				public virtual  void  item_Rambler_Use(){
					
					gameMission.GetComponent<Level_CL>().gameTimer_Max = 0;
					
					
				}
			public virtual  void  item_Superbullet_initialize(){
				// Clears item_AutoUse_T on the auto item registered earlier, if there is one, and
				// then clears all four bullet-mode flags.
				if(gameManager.GetComponent<GameManage>().item_Auto){
					gameManager.GetComponent<GameManage>().item_Auto.GetComponent<Item_Use_UI>().item_AutoUse_T = false;
					gameManager.GetComponent<GameManage>().item_Auto = null;
					
				}
					
					gameManager.GetComponent<GameManage>().item_Superbullet_1_T = false;
					gameManager.GetComponent<GameManage>().item_Superbullet_2_T = false;
					gameManager.GetComponent<GameManage>().item_Superbullet_3_T = false;
					gameManager.GetComponent<GameManage>().item_SuperLuckybullet_T = false;
				 
				 
				
					
			}
			
			public virtual  void  item_Timer(){
				
				// Counts down only while time is positive and the timer is running. It can go
				// below zero: 0.01 minus a 0.02 frame gives -0.01, which still counts as expired.
				if(item_Sedative_time>0&&item_Sedative_timer_T)
				
				item_Sedative_time-=Time.deltaTime;
				
				if(item_Sedative_time<=0&&item_Sedative_timer_T&&item_Sedative_T){
					
					// While the hold button reports bipodding, the restore waits and the flags
					// stay set, so the next call tries again. sedativeEffect_T is cleared on
					// expiry either way.
					if(!hold_Ui_Button.GetComponent<Hold_UI>().bipodding_T){
					
					item_Sedative_timer_T =false;
					item_Sedative_T = false;
					gameManager.GetComponent<GameManage>().item_Shake_lv = shakeLevel_Default;
					gameManager.GetComponent<GameManage>().default_Shake = gameManager.GetComponent<GameManage>().item_Shake[shakeLevel_Default];
					
					}
					sedativeEffect_T = false;
					
				}
				
				
			}
		
			public virtual  void  Main (){
				
			
				
			
			
				
			
			
			
			}
	}
