/*
 * Drives the two-screen NGUI main menu. Start looks up scene objects by name, saves the button
 * positions and hides every panel; Update then runs a black-overlay crossfade between the screens,
 * plus a logo fade-in and a pulsing touch label. The crossfade is a flag-driven state machine in
 * ChangeSC whose progress value ChangeSCTime is also the overlay's alpha, and back_T flips its
 * direction. The return leg ends by starting Main_Back_Anima, which slides the buttons sideways;
 * the next forward leg puts them back at their saved positions. Group and back buttons call
 * Group_Button_CL and Main_SC2_Back_CL, which show one numbered group at a time and refresh the
 * equipment lists through View_H.
 */
using UnityEngine;
using System.Collections;

/**
This script controls the main menu in general, as well as the button functionality.
NGUI is also used quite frequently within the scripts
*/

[System.Serializable]
public class SC_Main_Manager : MonoBehaviour {
/// <summary>
/// Loaded from Resources in Start and read only by View_H to get the weapon type.
/// </summary>
public TextAsset ddatabase;

public GameObject black01;
public GameObject noteBook;

public GameObject main_SC_01;
public GameObject main_SC_02;

public GameObject main_SC_back;

public GameObject view_equip_H_Bullet;
public GameObject view_equip_H_Pendant01;
public GameObject view_equip_H_Pendant02;
public GameObject view_equip_V_Weapons;

/// <summary>
/// Crossfade progress, roughly 0 to 1, written into black01's alpha every frame; it can overshoot
/// past either end for one frame before ChangeSC reverses or resets it.
/// </summary>
public float ChangeSCTime = 0f;

/// <summary>
/// ChangeSC_T marks a crossfade in progress. ChangeSC_B_T becomes true after the forward leg's dark
/// peak and false after the return leg's peak, and keeps that value between legs. back_T picks the
/// direction, with false meaning first screen to second.
/// </summary>
public bool ChangeSC_T = false;
public bool ChangeSC_B_T = false;
public bool back_T = false;
/// <summary>
/// When true, showing group 1 through View_H also shows Level_Group.
/// </summary>
public bool startGame_T = false;

public GameObject button_01;
/// <summary>
/// Start positions, kept so ChangeSC can undo the relative moves made by Main_Back_Anima.
/// </summary>
public Vector3 button_01_pos;
public GameObject button_02;
public Vector3 button_02_pos;
public GameObject button_03;
public Vector3 button_03_pos;
public GameObject button_04;
public GameObject button_05;
public Vector3 button_05_pos;
public GameObject button_06;
public Vector3 button_06_pos;
public GameObject logo;

/// <summary>
/// logo_i is the logo's alpha; logo_i_i is its growth per second, which itself grows until it
/// passes 0.25.
/// </summary>
public float logo_i = 0f;
public float logo_i_i = 0.1f;

/// <summary>
/// Set once the logo fade finishes, which enables the back collider and starts the label pulse;
/// Start copies it from GameNotes, so a return skips the fade.
/// </summary>
public bool ready_go_T = false;

/// <summary>
/// Gates Main_SC1_Back_CL; Main_Back_Anima clears it, freezing the logo and label. i is the label's
/// alpha and i_T its direction.
/// </summary>
public bool backSC_cl_T = true;
public float i = 0f;
public bool i_T = true;

public int point_Num = 1;
public int level_Num = 1;
public GameObject level;

/// <summary>
/// Which of Group_1 to Group_5 is shown: 1 carries the level buttons, 3 the equipment view and 4
/// the item label.
/// </summary>
public int group_Num = 1;
public GameObject group;

/// <summary>
/// While true, Main_SC2_Back_CL closes the level view instead of starting a screen change.
/// </summary>
public bool levelIn_T = false;

/// <summary>
/// True while the equipment lists are filtered down to one weapon's entries.
/// </summary>
public bool view_Switch_T = false;

public int weapon_Type = 1;
public int pendant01_Type = 1;
public int pendant02_Type;
public int bullet_Type = 1;

public virtual void  Start() {
		noteBook = GameObject.Find("NoteBook");
		ddatabase = (TextAsset)Resources.Load("Data/DATA_Data");
		black01 = GameObject.Find("Black01");
		main_SC_01 = GameObject.Find("Main_SC_01");
		main_SC_02 = GameObject.Find("Main_SC_02");
		main_SC_back = GameObject.Find("Main_BACK");
		
		view_equip_H_Bullet = GameObject.Find("UI_View_Equip_H_Bullet_1");
		view_equip_H_Pendant01 = GameObject.Find("UI_View_Equip_H_Pendant_1");
		view_equip_H_Pendant02 = GameObject.Find("UI_View_Equip_H_Pendant_2");
		view_equip_V_Weapons = GameObject.Find("UI_View_Equip_V_Weapon");
		//buttons
		button_01 = GameObject.Find("Button_Start");
		button_02 = GameObject.Find("Button_Info");
		button_03 = GameObject.Find("Button_Exit");
		
		button_04 = GameObject.Find("Label_TouchStart");
		button_05 = GameObject.Find("Button_language");
		button_06 = GameObject.Find("Button_ReadMe");
		
		logo = GameObject.Find("Main_LOGO");
		
		// The collider stays off until the logo fade completes, so the object takes no clicks
		// before then.
		main_SC_back.collider.enabled = false;
		
		button_01_pos = button_01.transform.localPosition;
		button_02_pos = button_02.transform.localPosition;
		button_03_pos = button_03.transform.localPosition;
		button_05_pos = button_05.transform.localPosition;
		button_06_pos = button_06.transform.localPosition;
		//UI全部关闭
		((UIPanelAlpha)main_SC_02.GetComponent(typeof(UIPanelAlpha))).alpha = 0;
		((UIPanelAlpha)GameObject.Find("Label_Item").GetComponent(typeof(UIPanelAlpha))).alpha = 0;
		((UIPanelAlpha)GameObject.Find("Buy_Panel_Pendant").GetComponent(typeof(UIPanelAlpha))).alpha = 0;
		((UIPanelAlpha)GameObject.Find("Buy_Panel_Weapon").GetComponent(typeof(UIPanelAlpha))).alpha = 0;
		((UIPanelAlpha)GameObject.Find("Options_Panel").GetComponent(typeof(UIPanelAlpha))).alpha = 0;
		
		// The loop's local i hides the field i, which stays untouched.
		for (int i = 1; i <= 5; i++){
			((UIPanelAlpha)GameObject.Find("Group_" + i).GetComponent(typeof(UIPanelAlpha))).alpha = 0;
			
		}
		
		((UIPanelAlpha)view_equip_H_Bullet.transform.Find("Label_Bullet").GetComponent(typeof(UIPanelAlpha))).alpha = 0;
		((UIPanelAlpha)view_equip_H_Pendant01.transform.Find("Label_Pendant_1").GetComponent(typeof(UIPanelAlpha))).alpha = 0;
		((UIPanelAlpha)view_equip_H_Pendant02.transform.Find("Label_Pendant_2").GetComponent(typeof(UIPanelAlpha))).alpha = 0;
		((UIPanelAlpha)view_equip_V_Weapons.transform.Find("Label_Weapon").GetComponent(typeof(UIPanelAlpha))).alpha = 0;
		
		((UIPanelAlpha)GameObject.Find("Inform_Panel").GetComponent(typeof(UIPanelAlpha))).alpha = 0;
		
		((UIPanelAlpha)GameObject.Find("Level_button_1").GetComponent(typeof(UIPanelAlpha))).alpha = 0;
		((UIPanelAlpha)GameObject.Find("Level_button_2").GetComponent(typeof(UIPanelAlpha))).alpha = 0;
		((UIPanelAlpha)GameObject.Find("Level_Group").GetComponent(typeof(UIPanelAlpha))).alpha = 0;
		// Loading_UI may be absent, so its presence is checked first.
		if(GameObject.Find("Loading_UI")){
			((UIPanelAlpha)GameObject.Find("Loading_UI").GetComponent(typeof(UIPanelAlpha))).alpha = 0;
		}
		
		// With a GameNotes object, in_main starts the move to the second screen at once; it is
		// cleared so this happens only once.
		if (noteBook) {
			ready_go_T = ((GameNotes)noteBook.GetComponent(typeof(GameNotes))).quit_Game_T;
			if (((GameNotes)noteBook.GetComponent(typeof(GameNotes))).in_main == true) {
				startGame_T = true;
				Main_SC2_Back_CL();
				((GameNotes)noteBook.GetComponent(typeof(GameNotes))).in_main = false;
			}
		}
		
	    Screen.sleepTimeout = 0;
	}

public virtual void  Update() {
		// ChangeSC runs first so that the overlay gets this frame's ChangeSCTime.
		ChangeSC();
		Main_SC1_Back_CL();
		
		float alpha = ChangeSCTime;
		Color tempColor = black01.renderer.material.color;
		tempColor.a = alpha;
		black01.renderer.material.color = tempColor;
	}
	
	
	//Main SC1 back button Clicked;
public virtual void  Main_SC1_Back_CL() {	
		//Main Logo渐变
		
		
		if (backSC_cl_T) {
			// Worked case: the rate climbs from 0.1 to 0.25 in 2 s, adding 0.35 alpha; the
			// remaining 0.65 at 0.25 per second takes 2.6 s, so the fade lasts about 4.6 s.
			if (logo_i_i <= 0.25f) logo_i_i += 0.075f*Time.deltaTime;
		
			// The fade stops once logo_i reaches 1, or at once if ready_go_T was already set.
			if (logo_i < 1 && !ready_go_T) logo_i = logo_i_i*Time.deltaTime+ logo_i;
			else {
				ready_go_T = true;
				main_SC_back.collider.enabled = true;
			}
			
			
			float alpha = logo_i;
			Color tempColor = ((UITexture)logo.GetComponent(typeof(UITexture))).color;
			tempColor.a =alpha;
			((UITexture)logo.GetComponent(typeof(UITexture))).color =tempColor;
			
			alpha = i;
			tempColor = ((UILabel)button_04.GetComponent(typeof(UILabel))).color;
			tempColor.a =alpha;
			((UILabel)button_04.GetComponent(typeof(UILabel))).color =tempColor;
			
			// The logo is pinned fully visible and i swings between 0 and 1 at one unit per
			// second, about a 2 s cycle.
			if (ready_go_T) {
				alpha = 1;
				tempColor = ((UITexture)logo.GetComponent(typeof(UITexture))).color;
				tempColor.a =alpha;
				((UITexture)logo.GetComponent(typeof(UITexture))).color =tempColor;
				
				//按钮跳
				if (i > 0 && ! i_T) {
					i = i - 1*Time.deltaTime;
				}
				else i_T = true;
				
				if (i < 1 && i_T) {
					i = i + 1*Time.deltaTime;
				}
				else i_T = false;
			}
		}
		
		
		
		
	}

/// <summary>
/// Runs when the return leg ends. MoveAdd offsets are relative, moving the label down 0.75 and the
/// buttons left 1.25, staggered by 0.1 s.
/// </summary>
public virtual IEnumerator  Main_Back_Anima() {
		backSC_cl_T = false;
		//动画移动
			iTween.MoveAdd(button_04, new Hashtable{{"y" , -0.75f}, {"time", 1}, {"EaseType",  "easeOutQuart"}});
			iTween.MoveAdd(button_01, new Hashtable{{"x" , -1.25f}, {"time", 0.5f}, {"EaseType",  "easeOutQuart"}});
			yield return new WaitForSeconds (0.1f);
			iTween.MoveAdd(button_02, new Hashtable{{"x" , -1.25f}, {"time", 0.5f}, {"EaseType",  "easeOutQuart"}});
			yield return new WaitForSeconds (0.1f);
			iTween.MoveAdd(button_03, new Hashtable{{"x" , -1.25f}, {"time", 0.5f}, {"EaseType",  "easeOutQuart"}});
			yield return new WaitForSeconds (0.1f);
			iTween.MoveAdd(button_05, new Hashtable{{"x" , -1.25f}, {"time", 0.5f}, {"EaseType",  "easeOutQuart"}});
			iTween.MoveAdd(button_06, new Hashtable{{"x" , -1.25f}, {"time", 0.5f}, {"EaseType",  "easeOutQuart"}});
}

/// <summary>
/// At 60 fps ChangeSCTime moves about 0.167 per frame, so each half takes roughly 0.1 s. A leg ends
/// on the frame after the value drops to 0 or below, because the end check runs before the
/// decrement.
/// </summary>
public virtual void  ChangeSC() {
		
		
		if (ChangeSC_T) {
			if (!back_T) {
				//切换背景UI、调下黑幕
				if (ChangeSCTime <= 0 && ChangeSC_B_T) {
					ChangeSC_T = false;
					ChangeSCTime = 0;
					button_01.transform.localPosition = button_01_pos;
					button_02.transform.localPosition = button_02_pos;
					button_03.transform.localPosition = button_03_pos;
					button_05.transform.localPosition = button_05_pos;
					button_06.transform.localPosition = button_06_pos;
					back_T = true;
				}
				
				// First half: darken while screen 1 is hidden; passing 1 switches to the second
				// half.
				if (ChangeSCTime < 1 && ! ChangeSC_B_T) {
					ChangeSCTime =10 * Time.deltaTime + ChangeSCTime;
					((UIPanelAlpha)main_SC_01.GetComponent(typeof(UIPanelAlpha))).alpha = 0;
				}
				else if (ChangeSCTime > 1) ChangeSC_B_T = true; 
				
				
				// Second half: lighten while screen 2's alpha grows by the same 10 per second
				// step.
				if (ChangeSCTime > 0 && ChangeSC_B_T) {
					ChangeSCTime =- 10 * Time.deltaTime + ChangeSCTime;
					((UIPanelAlpha)main_SC_02.GetComponent(typeof(UIPanelAlpha))).alpha = 10 * Time.deltaTime + ((UIPanelAlpha)main_SC_02.GetComponent(typeof(UIPanelAlpha))).alpha;
				}
			}
			
			else {
				//调上黑幕
				if (ChangeSCTime <= 0 && ! ChangeSC_B_T) {
					// Return leg done: stop, disable the back collider and slide the buttons away.
					ChangeSC_T = false;
					back_T = false;
					ChangeSCTime = 0;
					main_SC_back.collider.enabled = false;
					StartCoroutine(Main_Back_Anima());
					back_T = false;
				}
				
				// Return first half: darken while screen 2 is hidden.
				if (ChangeSCTime < 1 && ChangeSC_B_T) {
					ChangeSCTime =10 * Time.deltaTime + ChangeSCTime;
					((UIPanelAlpha)main_SC_02.GetComponent(typeof(UIPanelAlpha))).alpha = 0;
				}
				else if (ChangeSCTime > 1) ChangeSC_B_T = false; 
				
				// Return second half: lighten while screen 1 fades in.
				if (ChangeSCTime > 0 && ! ChangeSC_B_T) {
					ChangeSCTime =- 10 * Time.deltaTime + ChangeSCTime;
					((UIPanelAlpha)main_SC_01.GetComponent(typeof(UIPanelAlpha))).alpha = 10 * Time.deltaTime + ((UIPanelAlpha)main_SC_01.GetComponent(typeof(UIPanelAlpha))).alpha;
				}
			}
		
		}
		
		

		
	}

/// <summary>
/// Closes the level view if it is open, updates the equipment view for group_Num, then shows only
/// that group.
/// </summary>
public virtual void  Group_Button_CL() {
		
		
		if (levelIn_T) {
			Level_H();
			levelIn_T = false;
		}
		
		Level_H();
		StartCoroutine(View_H());
		Group_H();

		// group_Num must be 1 to 5 for a matching object to exist.
		group = GameObject.Find("Group_" + group_Num);
		((UIPanelAlpha)group.GetComponent(typeof(UIPanelAlpha))).alpha = 1;
		if (group_Num == 1) {
			((UIPanelAlpha)group.GetComponent(typeof(UIPanelAlpha))).alpha = 1;
			// Group 1 also refreshes its level buttons after a short delay.
			StartCoroutine(Level_update());
		}
	}

	/**
	按键返回
	*/
public virtual void  Main_SC2_Back_CL() {
		
		// Outside the level view this starts a screen change and resets to group 1; View_H then
		// shows or hides Level_Group according to startGame_T.
		if (! levelIn_T) {
			ChangeSC_T = true;
			Group_H();
			group_Num = 1;
			group = GameObject.Find("Group_" + group_Num);
			StartCoroutine(View_H());
		}
		else {
			// Inside the level view, returning on group 1 marks the game as started and brings
			// Level_Group back.
			if (group_Num == 1){
				startGame_T = true;
				((UIPanelAlpha)GameObject.Find("Level_Group").GetComponent(typeof(UIPanelAlpha))).alpha = 1;
				StartCoroutine(Level_update());
			} 
			
			levelIn_T = false;
			Level_H();
		}
	}

public virtual void  Level_H() {
		// Hides Level_button_1 and Level_button_2 only.
		for (int i = 1; i < 3; i++){
			((UIPanelAlpha)GameObject.Find("Level_button_" + i).GetComponent(typeof(UIPanelAlpha))).alpha = 0;	
		}
	}
	
public virtual IEnumerator  Level_update() {
		// Waits 0.1 s, then asks Level_1 and Level_2 to update.
		yield return new WaitForSeconds (0.1f);
		for (int i_update = 1; i_update < 3; i_update ++) {
			((SC_Main_Button_Level)GameObject.Find("Level_" + i_update).GetComponent(typeof(SC_Main_Button_Level))).LevelUpdata();
		}
	}	

public virtual void  Group_H() {
		for (int i = 1; i <= 5; i++){
			((UIPanelAlpha)GameObject.Find("Group_" + i).GetComponent(typeof(UIPanelAlpha))).alpha = 0;	
		}
	}
	
	/**
	武器背包功能
	*/
public virtual IEnumerator  View_H() {
		
		// Group 3: show the four equipment labels and filter the pendant and bullet lists to the
		// current weapon.
		if (group_Num == 3) {
			view_Switch_T = true;
			((UIPanelAlpha)view_equip_H_Bullet.transform.Find("Label_Bullet").GetComponent(typeof(UIPanelAlpha))).alpha = 1;
			((UIPanelAlpha)view_equip_H_Pendant01.transform.Find("Label_Pendant_1").GetComponent(typeof(UIPanelAlpha))).alpha = 1;
			((UIPanelAlpha)view_equip_H_Pendant02.transform.Find("Label_Pendant_2").GetComponent(typeof(UIPanelAlpha))).alpha = 1;
			((UIPanelAlpha)view_equip_V_Weapons.transform.Find("Label_Weapon").GetComponent(typeof(UIPanelAlpha))).alpha = 1;
			
			// The cast truncates, and the result must be 1 to 5 to name existing objects.
			weapon_Type = (int)UniDDatabaseCs.GetFloatWhereColumnRowEquals(ddatabase, 2, 11);
			// Waits one frame before changing the lists.
			yield return null;
			
			for (int i = 1; i <= 5; i++) {
				((UIPanelAlpha)GameObject.Find("Pendant_1_Weapon_" + i).GetComponent(typeof(UIPanelAlpha))).alpha = 0;
				((UIPanelAlpha)GameObject.Find("Pendant_2_Weapon_" + i).GetComponent(typeof(UIPanelAlpha))).alpha = 0;	
				((UIPanelAlpha)GameObject.Find("Bullet_Weapon_" + i).GetComponent(typeof(UIPanelAlpha))).alpha = 0;
			}
			((UIPanelAlpha)GameObject.Find("Pendant_1_Weapon_" + weapon_Type).GetComponent(typeof(UIPanelAlpha))).alpha = 1;
			((UIPanelAlpha)GameObject.Find("Pendant_2_Weapon_" + weapon_Type).GetComponent(typeof(UIPanelAlpha))).alpha = 1; 
			((UIPanelAlpha)GameObject.Find("Bullet_Weapon_" + weapon_Type).GetComponent(typeof(UIPanelAlpha))).alpha = 1; 
		}
		else {
			// Leaving group 3 after filtering makes all fifteen entries visible again.
			if (view_Switch_T == true) {
				for (int i = 1; i <= 5; i++) {
					((UIPanelAlpha)GameObject.Find("Pendant_1_Weapon_" + i).GetComponent(typeof(UIPanelAlpha))).alpha = 1;
					((UIPanelAlpha)GameObject.Find("Pendant_2_Weapon_" + i).GetComponent(typeof(UIPanelAlpha))).alpha = 1;	
					((UIPanelAlpha)GameObject.Find("Bullet_Weapon_" + i).GetComponent(typeof(UIPanelAlpha))).alpha = 1;
				}
				view_Switch_T = false;
			}				
			((UIPanelAlpha)view_equip_H_Bullet.transform.Find("Label_Bullet").GetComponent(typeof(UIPanelAlpha))).alpha = 0;
			((UIPanelAlpha)view_equip_H_Pendant01.transform.Find("Label_Pendant_1").GetComponent(typeof(UIPanelAlpha))).alpha = 0;
			((UIPanelAlpha)view_equip_H_Pendant02.transform.Find("Label_Pendant_2").GetComponent(typeof(UIPanelAlpha))).alpha = 0;
			((UIPanelAlpha)view_equip_V_Weapons.transform.Find("Label_Weapon").GetComponent(typeof(UIPanelAlpha))).alpha = 0;
		}
		
		if (group_Num == 4) ((UIPanelAlpha)GameObject.Find("Label_Item").GetComponent(typeof(UIPanelAlpha))).alpha = 1;
		else ((UIPanelAlpha)GameObject.Find("Label_Item").GetComponent(typeof(UIPanelAlpha))).alpha = 0;
		
		// Group 1 shows Level_Group and the group only after the game is marked started, one frame
		// later.
		if (group_Num == 1) {if (startGame_T == true) {
				yield return null;
				((UIPanelAlpha)GameObject.Find("Level_Group").GetComponent(typeof(UIPanelAlpha))).alpha = 1;
				((UIPanelAlpha)group.GetComponent(typeof(UIPanelAlpha))).alpha = 1;
			}
			else {
				((UIPanelAlpha)GameObject.Find("Level_Group").GetComponent(typeof(UIPanelAlpha))).alpha = 0;
				((UIPanelAlpha)group.GetComponent(typeof(UIPanelAlpha))).alpha = 0;
			}
			
		}
		else ((UIPanelAlpha)GameObject.Find("Level_Group").GetComponent(typeof(UIPanelAlpha))).alpha = 0;
	
	}
}
