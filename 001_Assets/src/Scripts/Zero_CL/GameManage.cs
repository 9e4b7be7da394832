/*
 * Sets up and runs one rifle level. Awake loads the text-asset tables from Resources, reads the
 * saved stats and the equipped pendant and bullet choices, and picks the bullet and sight prefabs
 * for the chosen weapon. Start depends on those values: it finds the scene's UI and camera objects
 * by name, spawns the rifle, hides the attachments that are not equipped, takes an accelerometer
 * baseline, fills the range card and reads level data. Update fades the intro and system labels,
 * pushes shake and sight settings to the camera every frame, shows or hides the aiming buttons,
 * handles the Escape menu and saves play time every ten seconds.
 */
using UnityEngine;
using System.Collections;
using System;

[Serializable]
public class GameManage : MonoBehaviour {
		//ddatabase
		public TextAsset ddatabase;
		public TextAsset level_Rating_ddatabase;
		public TextAsset level_P_Finish_ddatabase;
		public TextAsset weapon_ddatabase;
		/// <summary>
		/// These arrays are filled by index 0 to 4 in Awake, so each must already hold at least
		/// five slots.
		/// </summary>
		public TextAsset[] pendant_1_ddatabase;
		public TextAsset[] pendant_2_ddatabase;
		public TextAsset[] bullet_ddatabase;
		public TextAsset[] range_Card_ddatabase;
				
		//Weapon Type
		public GameObject[] rifleType;
		
		/// <summary>
		/// Each weapon has its own sight and bullet prefab arrays; Awake picks from them with the
		/// 1-based pendant_1_Num and bullet_Num.
		/// </summary>
		public GameObject[] weapon_1_SightType;
		public GameObject[] weapon_2_SightType;
		public GameObject[] weapon_3_SightType;
		public GameObject[] weapon_4_SightType;
		public GameObject[] weapon_5_SightType;
		
		public GameObject[] weapon_1_BulletType;
		public GameObject[] weapon_2_BulletType;
		public GameObject[] weapon_3_BulletType;
		public GameObject[] weapon_4_BulletType;
		public GameObject[] weapon_5_BulletType;
		
		//Loading
		public GameObject sc_Loading_UI;	
		public GameObject start_Label;
		public GameObject loading_Panel;
		
		public UIFont cn_Font;
		
		//NoteBook
		public GameObject note_Book;
		public GameObject note_Book_Prefab;
		
		//weapon_Item & main_Type
		public GameObject[] item_Shake;
		public int item_Shake_lv;
		public GameObject default_Shake;
		
		public GameObject main_Rifle;
		public GameObject main_Bullet;
		public GameObject main_Sight;
		
		public GameObject laser_Sight;
		public Component[] laser_meshs;
		
		public GameObject rifle_SD;
		public Component[] rifle_SD_meshs;
		
		public GameObject rifle_Bipod;
		public Component[] rifle_Bipod_meshs;
		
	    //Player
	    public GameObject playerCam;
	    public GameObject playerSight;
	    public GameObject hitLookCamCL;
	
		//UI
		public GameObject game_Menu;
		public GameObject game_Panel;
		
		public GameObject zButton; //Mil Button Panel
		public GameObject mil_button_panel;
		public GameObject sBolt_button_panel;
		public GameObject laser_button_panel;
		public GameObject mission_panel;
		
		public GameObject rangeCard_Label_Mil;
		public GameObject rangeCard_Label_Wind;
		
		public GameObject system_Label;
		
		public GameObject gunMovement_sight;
		public GameObject gunMovement_rifle;
		public GameObject gunMovement_fire;
		
		//Acceleration Check
		public float dir_Correct_x;
		public float dir_Correct_y;
		public float dir_Correct_z;
		
		//CameraCheck
		public Transform player_P;
		public Transform start_EasyIn;
		/// <summary>
		/// Stays true while the start fade-in runs; Update sets it false once the sprite alpha
		/// reaches zero, and nothing turns it back on.
		/// </summary>
		public bool easyIn_T =true;
		
		//Player Database
		public int weapon_Num;
	    public int weapon_Capacity;
		public int pendant_1_Num;
		public int pendant_2_Num;
		public int bullet_Num;
		
		public int shotFired;
		public int hitTimes;
		public int scores;
		public int gold;
		
		public int scores_temp;
		public float exp_Current_temp;
		
		public int lv_Num;
		public float exp_Current;
		public float exp_Max;
		public float hitpercentage;
		
		public float play_Time;
		/// <summary>
		/// Next play_Time threshold at which the timer is saved; Start sets it and Update raises it
		/// by 10 each time it is passed.
		/// </summary>
		public int play_Time_i = 2;
		
		public int level_Num = 0;
		public int level_Point = 0;
		public int level_Point_F = 0;
		public int rating_lv = 0;
		public bool missionComplete = false;
		
		//Item
		public bool item_Superbullet_1_T = false;
		public bool item_Superbullet_2_T = false;
		public bool item_Superbullet_3_T = false;
		public bool item_SuperLuckybullet_T = false;
		public int lucky_Point;
		
		public GameObject item_Auto;
		public GameObject item_lucky;
		
		//Windage List	
		public float windForce;
		/// <summary>
		/// Thirteen wind steps from 0 to 18 in increments of 1.5.
		/// </summary>
		public UnityScript.Lang.Array windList = new UnityScript.Lang.Array( 0f, 1.5f, 3, 4.5f, 6, 7.5f, 9, 10.5f, 12, 13.5f, 15, 16.5f, 18);
		public float windDirection;
		
		public float temperature = 77;
		public float mil_H;
		public float mil_V;
		
		public bool zeroing;
		public bool menu_display_T = false;
		public bool gameOver_T = false;
		
		public int languageType;
		public bool gameStart;
		
		public void Awake(){
			
			sc_Loading_UI= GameObject.Find("Loading_UI");
			
			//DataBase
			ddatabase = Resources.Load("Data/DATA_Data") as TextAsset;
			level_Rating_ddatabase = Resources.Load("Data/Level_Rating") as TextAsset;
			level_P_Finish_ddatabase = Resources.Load("Data/LEVEL_P_Finish") as TextAsset;
			
			for(int i = 1; i <= 5; i ++){
				// Assets are numbered from 1, while the arrays are indexed from 0.
				pendant_1_ddatabase[i-1] = Resources.Load("Data/PENDANT_1_Unlock_Weapon_" + i) as TextAsset;
				pendant_2_ddatabase[i-1] = Resources.Load("Data/PENDANT_2_Unlock_Weapon_" + i) as TextAsset;
				bullet_ddatabase[i-1] = Resources.Load("Data/Bullet_1_Unlock_Weapon_" + i) as TextAsset;
				range_Card_ddatabase[i-1] = Resources.Load("Data/Range_Card_Weapon_" + i) as TextAsset;
			}
		
			// Must run before the switch below, because it sets weapon_Num, bullet_Num and
			// pendant_1_Num.
			Get_UniDDatabase();
			
			//Setting Bullet Type
			if(weapon_Num == 1){
				main_Bullet = weapon_1_BulletType[bullet_Num - 1];
				main_Sight = weapon_1_SightType[pendant_1_Num - 1];
			}else if(weapon_Num == 2){
				main_Bullet = weapon_2_BulletType[bullet_Num - 1];
				main_Sight = weapon_2_SightType[pendant_1_Num - 1];		
			}else if(weapon_Num == 3){
				main_Bullet = weapon_3_BulletType[bullet_Num - 1];
				main_Sight = weapon_3_SightType[pendant_1_Num - 1];		
			}else if(weapon_Num == 4){
				main_Bullet = weapon_4_BulletType[bullet_Num - 1];
				main_Sight = weapon_4_SightType[pendant_1_Num - 1];		
			}else if(weapon_Num == 5){
				main_Bullet = weapon_5_BulletType[bullet_Num - 1];
				main_Sight = weapon_5_SightType[pendant_1_Num - 1];		
			}
		}
						
		public void Start () {
			Screen.sleepTimeout = 0;
			
			mission_panel= GameObject.Find("GameMission");
			
			system_Label= GameObject.Find("System_Label");
			
			rangeCard_Label_Mil= GameObject.Find("Label_ElevationMil_m");
			rangeCard_Label_Wind= GameObject.Find("Label_Wind_m");
			playerSight= GameObject.Find("Sight_Button");
			game_Menu= GameObject.Find("GameMenu_UI");
			game_Panel= GameObject.Find("Panel");
			zButton= GameObject.Find("Mil_CL_Button");
			sBolt_button_panel= GameObject.Find("S-Bolt_UI");
			laser_button_panel= GameObject.Find("Laser_UI");
			mil_button_panel= GameObject.Find("Panel_Mil");
			
			note_Book= GameObject.Find("NoteBook");
			
			start_Label= GameObject.Find("Start_Label");
			loading_Panel= GameObject.Find("Loading_Panel");
			
			player_P = GameObject.Find("Player_Position").transform;
			
			playerCam= GameObject.Find("Cam");
			hitLookCamCL= GameObject.Find("Cam_CL");
			
			// Sets the first save point ten seconds ahead, truncated: a stored play_Time of 123.4
			// gives 133, and Update then saves at 133, 143 and so on.
			play_Time_i = (int)(play_Time + 10);
			
			default_Shake = item_Shake[item_Shake_lv];
			
			// The rifle prefab comes from the 1-based weapon_Num. The name is reset to the
			// prefab's name so the instance does not carry Unity's "(Clone)" suffix.
			main_Rifle = (GameObject)GameObject.Instantiate(rifleType[weapon_Num-1], player_P.position, player_P.rotation);
			main_Rifle.name = rifleType[weapon_Num-1].name;
			
			//看組件層級架構，自取零件位置
			laser_Sight = main_Rifle.transform.Find("All_Rig/Rifle_Rig/Rig_root/Laser_P/Laser").gameObject;
			rifle_SD = main_Rifle.transform.Find("All_Rig/Rifle_Rig/Rig_root/SD_P/SD").gameObject;
			rifle_Bipod = main_Rifle.transform.Find("All_Rig/Rifle_Rig/Rig_root/Bipod_P").gameObject;
			
			// GetComponentsInChildren includes the part's own Transform, so the loops below can
			// switch off the root as well as its children.
			laser_meshs = laser_Sight.GetComponentsInChildren(typeof(Transform));
			rifle_SD_meshs = rifle_SD.GetComponentsInChildren(typeof(Transform));
			rifle_Bipod_meshs = rifle_Bipod.GetComponentsInChildren(typeof(Transform));
				
			start_EasyIn = GameObject.Find("Start_EaseIn").transform;
			
			Color start_EasyIn_Color = start_EasyIn.GetComponent<UISprite>().color;
			start_EasyIn_Color.a = 1;
			start_EasyIn.GetComponent<UISprite>().color = start_EasyIn_Color;
			
			// Each attachment stays visible for one pendant_2_Num only: the bipod for 1, the laser
			// for 3 and the suppressor part for 4. Any other value hides all three.
			if(pendant_2_Num != 1){
				foreach(Transform mesh in rifle_Bipod_meshs) {
			 		mesh.active = false;
				}
			}
				
			if(pendant_2_Num != 3){
				foreach(Transform mesh in laser_meshs) {
			 		mesh.active = false;
				}
			}
			
			if(pendant_2_Num != 4){
				foreach(Transform mesh in rifle_SD_meshs) {
			 		mesh.active = false;
				}
			}
			
			gunMovement_sight = GameObject.Find("Sight_UI");
			gunMovement_fire = GameObject.Find("Fire_CL");
			gunMovement_rifle = main_Rifle.transform.Find("All_Rig").gameObject;
			
			// Needs hitLookCamCL and the three gunMovement objects found above. It records the
			// device tilt at this moment as the correction baseline.
			AccelerationUpdate();
			
			// A NoteBook carried over from an earlier scene is kept. Only when none exists is the
			// prefab spawned and given the name that later Find calls look for.
			if(!note_Book){
				note_Book = (GameObject)Instantiate(note_Book_Prefab, transform.position, transform.rotation);
				note_Book.name = "NoteBook";
			}
			
			if(languageType == 2)start_Label.GetComponent<UILabel>().font = cn_Font;
			
			// Concatenating onto a null string gives an empty start, so the label receives
			// mil_H[0] through mil_H[24], one value per line. mil_H must therefore hold at least
			// 25 entries.
			string rangeCard_Mil = null;
			
			for(int i = 0; i <= 24; i++){
				rangeCard_Mil += main_Bullet.GetComponent<Bullet_Ray_G>().mil_H[i] + "\n";
			}
			rangeCard_Label_Mil.GetComponent<UILabel>().text = rangeCard_Mil;
		
			gameStart = true;		
			//遊戲設定完成該 Load 的 UI 後 ， Loading_UI 的 panel 要清空，不然玩家就看不到 UI 
			if(sc_Loading_UI) sc_Loading_UI.GetComponent<UIPanelAlpha>().alpha = 0;
			
			// Reads level data from the mission panel. For example, level_Num 3 with level_Point 0
			// reads the finish value at (2, 2) and the rating at (1, 2). Update_UniDDatabase later
			// writes to those same pairs.
			level_Num = mission_panel.GetComponent<Level_CL>().level_Num;
			level_Point = mission_panel.GetComponent<Level_CL>().level_Point;
			level_Point_F = level_P_Finish_ddatabase.GetIntWhereColumnRowEquals(2, level_Num-1);
			rating_lv = level_Rating_ddatabase.GetIntWhereColumnRowEquals(level_Point+1, level_Num-1);
			
			note_Book.GetComponent<GameNotes>().last_Level_Num = note_Book.GetComponent<GameNotes>().level_Num;

			hitLookCamCL.GetComponent<AccelerationLook>().enabled = true;

		    playerCam.GetComponent<fire>().bullet_Prefab = main_Bullet;
			playerCam.GetComponent<fire>().bullet_D = weapon_Capacity;
		}
		
		public void Update () {
			// easyIn is always true, so the fade continues only while easyIn_T is still true. At
			// 0.5 alpha per second, the sprite goes from 1 to 0 in about two seconds.
			bool easyIn = true;
			
			if(start_EasyIn){		
				if(start_EasyIn.GetComponent<UISprite>().color.a > 0 && easyIn_T == easyIn){
					float start_EasyIn_A = start_EasyIn.GetComponent<UISprite>().color.a - Time.deltaTime *0.5f;
					Color start_EasyIn_C = start_EasyIn.GetComponent<UISprite>().color;
					start_EasyIn_C.a = start_EasyIn_A;
					start_EasyIn.GetComponent<UISprite>().color = start_EasyIn_C;
				}else{
					easyIn_T = false;
				}
			}
			
			// The system label fades out at one alpha unit per second after the menu sets it to 1.
			if(system_Label.GetComponent<UIPanelAlpha>().alpha > 0)system_Label.GetComponent<UIPanelAlpha>().alpha = system_Label.GetComponent<UIPanelAlpha>().alpha - Time.deltaTime * 1;
						
			
			// Copies the current shake item's values into the camera every frame, so changing
			// default_Shake takes effect on the next frame.
			if(playerCam){
				playerCam.GetComponent<ShakeLook_G>().shakeXMin = default_Shake.GetComponent<Item_Sedative>().shakeXMin;
				playerCam.GetComponent<ShakeLook_G>().shakeXMax = default_Shake.GetComponent<Item_Sedative>().shakeXMax;
				playerCam.GetComponent<ShakeLook_G>().shakeYMin = default_Shake.GetComponent<Item_Sedative>().shakeYMin;
				playerCam.GetComponent<ShakeLook_G>().shakeYMax = default_Shake.GetComponent<Item_Sedative>().shakeYMax;
				playerCam.GetComponent<ShakeLook_G>().shakeTimer = default_Shake.GetComponent<Item_Sedative>().shakeTimer;
			}
			
			if(playerSight){
				playerSight.GetComponent<Sight_UI>().fieldOfView = main_Sight.GetComponent<Item_Sight01>().fieldOfView;
				playerSight.GetComponent<Sight_UI>().sight01.renderer.material.SetTexture("_MainTex", main_Sight.GetComponent<Item_Sight01>().sight01_Tex);
				playerSight.GetComponent<Sight_UI>().sight02.renderer.material.SetTexture("_MainTex", main_Sight.GetComponent<Item_Sight01>().sight02_Tex);
			}
			
			// The aiming buttons appear only while the sight is switched on and the menu is
			// closed. zButton appears only when teachMod is negative. The mil panel follows the
			// zeroing button's zero_T and sets Mil_Angle.zeroing to match.
			if(menu_display_T == false){
				if(playerSight && gameStart == true)
				if(playerSight.GetComponent<Sight_UI>().sight_Switch){
					if(mission_panel.GetComponent<Level_CL>().teachMod < 0)zButton.GetComponent<UIPanelAlpha>().alpha = 1;
					
					if(zButton.transform.FindChild("Zeroing_Button").GetComponent<Zeroing_UI>().zero_T){
						GetComponent<Mil_Angle>().zeroing = true;
						mil_button_panel.GetComponent<UIPanelAlpha>().alpha = 1;
					}else{
						GetComponent<Mil_Angle>().zeroing = false;
						mil_button_panel.GetComponent<UIPanelAlpha>().alpha = 0;
						sBolt_button_panel.GetComponent<UIPanelAlpha>().alpha = 0;
					}
					
					if(pendant_2_Num == 2)sBolt_button_panel.GetComponent<UIPanelAlpha>().alpha = 1;
					if(pendant_2_Num == 3)laser_button_panel.GetComponent<UIPanelAlpha>().alpha = 1;
				
				}else{
					Hide_UI_Button();
				}
			}else{
				if(playerSight && gameStart == true)Hide_UI_Button();
			}
		
			// On Escape, each else pairs with the nearest open if. If the game is not over, a
			// closed menu is opened and the mission paused, and an open menu is closed, with the
			// tilt baseline taken again and the panel restored. After game over, Escape calls
			// Update_data instead.
			if(Input.GetKeyUp(KeyCode.Escape))if(gameOver_T == false)if(menu_display_T == false){
				
				game_Menu.GetComponent<UIPanelAlpha>().alpha = 1;
				Panel_Hide();
				mission_panel.GetComponent<Mission>().pauseState = true;
				
			}else{
				game_Menu.GetComponent<UIPanelAlpha>().alpha = 0;
				system_Label.GetComponent<UIPanelAlpha>().alpha = 1;
				AccelerationUpdate();
				Panel_Show();
			}else{
				
				Update_data();
			}
			
			// Runs every frame after game over, so the menu and the look controls stay off even if
			// something else turns them on.
			if(gameOver_T){
				game_Menu.GetComponent<UIPanelAlpha>().alpha = 0;
				hitLookCamCL.GetComponent<HitLook>().enabled = false;
				hitLookCamCL.GetComponent<AccelerationLook>().enabled = false;
				playerSight.active = false;
			}
			
			play_Time +=  Time.deltaTime;
			
			// A save happens only when the threshold is crossed, so the stored time lags behind
			// the true time by up to ten seconds.
			if(play_Time > play_Time_i){
				play_Time_i = play_Time_i + 10;
				Updata_Timer();
			}
		}
		
		
		
		public void Get_UniDDatabase () {
			
			// Every stat uses the same first argument, 2, with its own second argument.
			// Update_UniDDatabase and Updata_Timer write back using these same pairs.
			scores = (int)ddatabase.GetFloatWhereColumnRowEquals(2, 7);
			gold  = (int)ddatabase.GetFloatWhereColumnRowEquals(2, 8);
			shotFired  = (int)ddatabase.GetFloatWhereColumnRowEquals(2, 0);
			hitTimes  = (int)ddatabase.GetFloatWhereColumnRowEquals(2, 9);
			hitpercentage  = ddatabase.GetFloatWhereColumnRowEquals(2, 4);
			play_Time  = ddatabase.GetFloatWhereColumnRowEquals(2, 10);
			weapon_Num = (int)ddatabase.GetFloatWhereColumnRowEquals(2, 11);
			lv_Num  = (int)ddatabase.GetFloatWhereColumnRowEquals(2, 5);
			exp_Current  = ddatabase.GetFloatWhereColumnRowEquals(2, 6);
			
			languageType  = (int)ddatabase.GetFloatWhereColumnRowEquals(2, 16);

			// weapon_ddatabase is not loaded in Awake, so it must already be set before this call.
			weapon_Capacity = weapon_ddatabase.GetIntWhereColumnRowEquals(5, weapon_Num-1);
			
			//Get pendant_1/2_Num
			for(int i1=0; i1 <= 4; i1++){
				if(pendant_1_ddatabase[weapon_Num-1].GetIntWhereColumnRowEquals(3, i1) == 1){
				Debug.Log("pendant_1_Num Index = " + i1);
					pendant_1_Num = i1 + 1;
				}
			}
			
			for(int i2=0; i2 <= 4; i2++){
				if(pendant_2_ddatabase[weapon_Num-1].GetIntWhereColumnRowEquals(3, i2) == 1){
				Debug.Log("pendant_2_Num Index = " + i2);
					pendant_2_Num = i2 + 1;
				}
			}
			
			for(int i3=0; i3 <= 4; i3++){
				if(bullet_ddatabase[weapon_Num-1].GetIntWhereColumnRowEquals(3, i3) == 1){
				Debug.Log("bullet_Num Index = " + i3);
					bullet_Num = i3 + 1;
				}
			}
		}
		
		public void Update_data(){
				// Starts the QuitGame coroutine on the Menu_UI component of the
				// GameOver_UI/MissionState_UI/Quit object, which must exist in the scene.
				GameObject.Find("GameOver_UI/MissionState_UI/Quit").GetComponent<Menu_UI>().StartCoroutine(GameObject.Find("GameOver_UI/MissionState_UI/Quit").GetComponent<Menu_UI>().QuitGame() );
		}
		
		public IEnumerator Update_UniDDatabase () {
			// The result is written back only after a 0.01-second wait.
			yield return new WaitForSeconds(0.01f);
			// For example, 7 hits from 10 shots gives 70. When no shots have been fired, the
			// division is skipped and the previous percentage is kept.
			if(shotFired != 0)hitpercentage = (float)hitTimes/shotFired*100;
			
			ddatabase.SetFloatWhereColumnRowEquals(2, 4, hitpercentage);
			ddatabase.SetFloatWhereColumnRowEquals(2, 0, shotFired);
			ddatabase.SetFloatWhereColumnRowEquals(2, 8, gold);
			ddatabase.SetFloatWhereColumnRowEquals(2, 7, scores);
			ddatabase.SetFloatWhereColumnRowEquals(2, 9, hitTimes);
			ddatabase.SetFloatWhereColumnRowEquals(2, 5, lv_Num);
			ddatabase.SetFloatWhereColumnRowEquals(2, 6, exp_Current);
			
			// Level results are written only for a completed mission, at the same pairs Start read
			// them from.
			if(missionComplete){
				level_P_Finish_ddatabase.SetIntWhereColumnRowEquals(2, level_Num-1, level_Point_F);
				level_Rating_ddatabase.SetIntWhereColumnRowEquals(level_Point+1, level_Num-1, rating_lv);
				
				Debug.Log("Update Level_P_Finish!!!");
			}
		}
		
		public void Updata_Timer () {
			// Play time is saved only here, using the same pair (2, 10) that Get_UniDDatabase
			// reads.
			ddatabase.SetFloatWhereColumnRowEquals(2, 10, play_Time);
		}
		
		public void Panel_Hide(){
			game_Panel.GetComponent<UIPanelAlpha>().alpha = 0;
			
			hitLookCamCL.GetComponent<HitLook>().fireIn_T = true;
			hitLookCamCL.GetComponent<AccelerationLook>().enabled = false;
			
			playerCam.GetComponent<Reload_UI_G>().enabled = false;
			playerSight.active = false;
			
			// This function and Panel_Show each flip menu_display_T instead of setting it. The
			// flag stays correct only while calls to the two alternate.
			menu_display_T = !menu_display_T;
		}
		
		/// <summary>
		/// The menu-close side of the Escape handling: it unpauses the mission and restores the
		/// game panel, the reload UI and the sight.
		/// </summary>
		public void Panel_Show(){
			game_Panel.GetComponent<UIPanelAlpha>().alpha = 1;
			mission_panel.GetComponent<Mission>().pauseState = false;
			mission_panel.GetComponent<Mission>().pauseState = false;
			
			hitLookCamCL.GetComponent<HitLook>().fireIn_T = false;
			// Tilt look is turned back on only when the hold button is not in bipod mode, so a
			// bipodded rifle stays still after the menu closes.
			if(game_Panel.transform.Find("Hold_Button").GetComponent<Hold_UI>().bipodding_T == false)hitLookCamCL.GetComponent<AccelerationLook>().enabled = true;
			
			playerCam.GetComponent<Reload_UI_G>().enabled = true;
			playerSight.active = true;
			
			menu_display_T = !menu_display_T;
		}
		
		public void AccelerationUpdate(){
			// Any later call replaces the stored baseline with the tilt at that moment.
			dir_Correct_z = Input.acceleration.z;
		 	dir_Correct_y = Input.acceleration.y;
		 	dir_Correct_x = Input.acceleration.x;
			
			hitLookCamCL.GetComponent<AccelerationLook>().dir_Correct_x = dir_Correct_x;
			hitLookCamCL.GetComponent<AccelerationLook>().dir_Correct_y = dir_Correct_y;
			hitLookCamCL.GetComponent<AccelerationLook>().dir_Correct_z = dir_Correct_z;
			
			gunMovement_fire.GetComponent<GunMovement>().dir_Correct_x = dir_Correct_x;
			gunMovement_fire.GetComponent<GunMovement>().dir_Correct_y = dir_Correct_y;
			gunMovement_fire.GetComponent<GunMovement>().dir_Correct_z = dir_Correct_z;
			
			gunMovement_sight.GetComponent<GunMovement>().dir_Correct_x = dir_Correct_x;
			gunMovement_sight.GetComponent<GunMovement>().dir_Correct_y = dir_Correct_y;
			gunMovement_sight.GetComponent<GunMovement>().dir_Correct_z = dir_Correct_z;
			
			gunMovement_rifle.GetComponent<GunMovement>().dir_Correct_x = dir_Correct_x;
			gunMovement_rifle.GetComponent<GunMovement>().dir_Correct_y = dir_Correct_y;
			gunMovement_rifle.GetComponent<GunMovement>().dir_Correct_z = dir_Correct_z;
		}
		
		public void Hide_UI_Button(){
			zButton.GetComponent<UIPanelAlpha>().alpha = 0;
			mil_button_panel.GetComponent<UIPanelAlpha>().alpha = 0;
			sBolt_button_panel.GetComponent<UIPanelAlpha>().alpha = 0;
			// The distance meter's unlook is called before the laser panel is hidden.
			laser_button_panel.transform.Find("Dist_Button").GetComponent<DistanceMeter>().unlook();
			laser_button_panel.GetComponent<UIPanelAlpha>().alpha = 0;
		}
		
		public void Teach_RangeCard(){
			// Replaces the mil values Start built with the first weapon's range card strings, and
			// also sets the wind label.
			rangeCard_Label_Mil.GetComponent<UILabel>().text = range_Card_ddatabase[0].GetStringWhereColumnRowEquals( 0, 0 );
			rangeCard_Label_Wind.GetComponent<UILabel>().text = range_Card_ddatabase[0].GetStringWhereColumnRowEquals( 1, 0 );
		}
}
