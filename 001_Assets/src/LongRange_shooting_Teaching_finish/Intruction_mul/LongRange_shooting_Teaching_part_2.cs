/*
 * Runs a scripted long-range shooting tutorial as a step machine keyed by label_num. Update first
 * fades a full-screen sprite in and resets game state (ammo, zeroing, camera heading, old
 * targets). It holds for easyIn_Timer, then fades out and sets label_num to 0. While pause_T is
 * false, Label_Step shows the caption for the current step and moves on once Label_Text_Update has
 * run label_Timer down. Steps that need the player set an is…_T flag and pause_T. Update then
 * polls the sight, fire, range card, zeroing and mil components, and the matching Teach_Sight_part
 * method clears the flag, unpauses and bumps label_num.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class LongRange_shooting_Teaching_part_2 : MonoBehaviour
{
	public GameObject start_EasyIn;
	public GameObject select_Panel;
	
	public GameObject camCL;
	public GameObject cam;
	
	public GameObject gameManager_Panel;
	public GameObject mission_Panel;
	public GameObject main_Panel;
	public GameObject sight_UI;
	public GameObject mil_UI;
	public GameObject rangeCard_UI;
	public GameObject rangeCard_Button_UI;
	public GameObject zeroing_UI;
	
	public GameObject mil_V_Label_UI;
	public GameObject mil_Up_Button_UI;
	public GameObject mil_Dn_Button_UI;
	public GameObject mil_Lt_Button_UI;
	public GameObject mil_Rt_Button_UI;
	
	//语言
	public GameObject start_Label;
	
	public GameObject teach_SightUI;
	//教学专用的手型
	public GameObject teach_Hands;
	public Transform teach_Hands_Indicator;
	public Transform teach_Hands_Wireframe;
	public Transform teach_Hands_Wireframe_Round;
	
	public GameObject target_body;
	public Vector3 target_pos;
	
	/// <summary>
	/// easyIn_T starts the fade sequence, easyIn_N switches it from fading in to fading out, and
	/// easyIn_Switch lets EasyInTimer count the hold between the two.
	/// </summary>
	public bool easyIn_T;
	public bool easyIn_N;
	public bool easyIn_Switch;
	/// <summary>
	/// Seconds the black screen stays fully opaque before the fade-out starts; EasyInTimer leaves
	/// it at 0 afterwards, so the hold cannot run a second time.
	/// </summary>
	public float easyIn_Timer=2;
	
	
	/// <summary>
	/// Copied from GameManage in Start; the value 2 picks the first caption of each pair in
	/// Label_Step, and any other value picks the English one.
	/// </summary>
	public int languageType;
	/// <summary>
	/// Starts at -1 so Label_Step matches no branch until the fade-out finishes and sets it to 0.
	/// </summary>
	public int label_num=-1;
	/// <summary>
	/// label_Timer is the seconds left for the current caption; label_Switch stays true while it
	/// runs, which blocks Label_Step from showing the next step.
	/// </summary>
	public float label_Timer;
	public float label_DownTime;
	public bool label_Switch;
	
	//教学选项标志位
	public bool isOpen_Sight_T;
	public bool isFire_T;
	public bool isOpen_Zeroing_T;
	public bool isOpen_Mil_T;
	public bool isOpen_RangeCard_T;
	public bool isBack_RangeCard_T;
	
	/// <summary>
	/// While true, Update stops running Label_Step and Label_Text_Update, which freezes both the
	/// step number and the caption timer until the player acts.
	/// </summary>
	public bool pause_T;
	/// <summary>
	/// When true, Update disables the AccelerationLook and HitLook components on camCL every frame,
	/// so the player cannot turn the camera during the tutorial.
	/// </summary>
	public bool look_Lock;
	/// <summary>
	/// When true, Update forces the main panel alpha to 0 every frame. A step must clear this flag
	/// before setting alpha to 1, or the next frame overwrites it.
	/// </summary>
	public bool panel_Hide;
	/// <summary>
	/// The same per-frame forcing applies to the mil panel; Start sets this flag, so the mil
	/// controls stay invisible until step 16 clears it.
	/// </summary>
	public bool mil_Hide;
	public bool rangeCard_Button_UI_Hide;
	public bool zeroing_Button_UI_Hide;
	
	/// <summary>
	/// Looks up every collaborator by exact scene name. The later code uses these fields without
	/// null checks, so each named object must exist when Start runs.
	/// </summary>
	public virtual void  Start (){
		gameManager_Panel = GameObject.Find("GameManager");
		start_EasyIn = GameObject.Find("Start_EaseIn");
		mission_Panel = GameObject.Find("GameMission");
		camCL = GameObject.Find("Cam_CL");
		cam = GameObject.Find("Cam");
		main_Panel = GameObject.Find("Panel");
		sight_UI=GameObject.Find("Sight_Button");
		mil_UI = GameObject.Find("Mil_CL_Button");
		zeroing_UI = GameObject.Find("Zeroing_Button");
		rangeCard_UI = GameObject.Find("RangeCard_Button");
		rangeCard_Button_UI = GameObject.Find("RangeCard_Button_UI");
		mil_V_Label_UI = GameObject.Find("Label_Mil_V_Num");
		mil_Up_Button_UI = GameObject.Find("Mil_V_Up_Button");
		mil_Dn_Button_UI = GameObject.Find("Mil_V_Dn_Button");
		mil_Lt_Button_UI = GameObject.Find("Mil_H_Lt_Button");
		mil_Rt_Button_UI = GameObject.Find("Mil_H_Rt_Button");
		start_Label = GameObject.Find("Start_Label");
		select_Panel = GameObject.Find("Select_Panel");
		
		teach_SightUI = GameObject.Find("Teach_Sight_UI");
		teach_Hands = GameObject.Find("Hands_UI");
		// The three hand pointers are children of Hands_UI, found by child name rather than across
		// the whole scene.
		teach_Hands_Indicator = teach_Hands.transform.Find("Indicator");
		teach_Hands_Wireframe = teach_Hands.transform.Find("Wireframe");
		teach_Hands_Wireframe_Round = teach_Hands.transform.Find("Wireframe_Round");
		// Keeps the mil panel hidden from the first frame; it is shown only at step 16.
		mil_Hide = true;
		
		//从游戏管理器获取语言信息
		 languageType=gameManager_Panel.GetComponent<GameManage>().languageType;
		
	}
	
	//-------------------------------------
	
	public virtual void  Update (){
		// Fade and reset phase. With a 0.5 per-second rate, alpha goes from 0 to 1 in about 2
		// seconds, holds for easyIn_Timer (2 s), then falls back to 0 in about 2 seconds.
		if(easyIn_T==true)
		{
			
			// Before easyIn_N is set, the sprite is fading in; EasyInTimer later sets easyIn_N,
			// which flips this branch to the fade-out below.
			if(easyIn_N==false)
			{
				// Alpha is read, changed and written back because the sprite's color is a struct
				// value, not a reference.
				if(start_EasyIn.GetComponent<UISprite>().color.a<1)
				{
					Color fadeIn_Color = start_EasyIn.GetComponent<UISprite>().color;
					fadeIn_Color.a+=Time.deltaTime*0.5f;
					start_EasyIn.GetComponent<UISprite>().color = fadeIn_Color;
				}
				// Once the screen is fully opaque, this reset block runs again on every frame of
				// the hold, until EasyInTimer sets easyIn_N.
				if(start_EasyIn.GetComponent<UISprite>().color.a>=1)
				{
					easyIn_Switch=true;
					look_Lock=true;
					panel_Hide=true;
					// Puts the game into a known state for the lesson: the first weapon bullet
					// type, a fixed zeroing value, fire's bullet_N set to 0, and the first shake
					// item.
					gameManager_Panel.GetComponent<GameManage>().main_Bullet=gameManager_Panel.GetComponent<GameManage>().weapon_1_BulletType[0];//建议弹药--新建玩家用
					gameManager_Panel.GetComponent<Mil_Angle>().zeroing_N = 0.1535f;
					cam.GetComponent<fire>().bullet_N=0;//教学用
					// Points the camera at yaw -90 by setting Euler angles (0, -90, 0), so it
					// faces the spot where the teaching target is spawned later.
					Vector3 cam_vb = new Vector3(0,-90,0);
					Quaternion cam_qt = cam.transform.rotation;
					cam_qt.eulerAngles = cam_vb;
					cam.transform.rotation = cam_qt;
					gameManager_Panel.GetComponent<GameManage>().default_Shake = gameManager_Panel.GetComponent<GameManage>().item_Shake[0];
					gameManager_Panel.GetComponent<GameManage>().Teach_RangeCard();
					// If the sight is open, this starts Sight_UI's own Action coroutine on that
					// component.
					if(sight_UI.GetComponent<Sight_UI>().sight_Switch)
					sight_UI.GetComponent<Sight_UI>().StartCoroutine(sight_UI.GetComponent<Sight_UI>().Action());
					// Calls Destroy on the object named Target_body once for each value 1 to
					// targetNum_Max, then resets the mission's hit counter and clears its update
					// list.
					for(int i=1;i<=mission_Panel.GetComponent<Level_CL>().targetNum_Max;i++)
					Destroy(GameObject.Find("Target_body"));
					
					//计数归零
					mission_Panel.GetComponent<Level_CL>().target_P_Num = 0;
					//Clear方法是初始化列表的方法。https://msdn.microsoft.com/zh-cn/library/cx1s15h4%28v=vs.80%29.aspx
					mission_Panel.GetComponent<Level_CL>().target_P_Update.Clear();
				}
			}
			else if(easyIn_N==true)
			{
				// The fade-out branch lowers alpha at the same 0.5 per-second rate as the fade-in.
				if(start_EasyIn.GetComponent<UISprite>().color.a>0)
				{
					Color fadeOut_Color = start_EasyIn.GetComponent<UISprite>().color;
					fadeOut_Color.a-=Time.deltaTime*0.5f;
					start_EasyIn.GetComponent<UISprite>().color = fadeOut_Color;
				}
				// When the screen is clear again, the phase ends and label_num 0 hands control to
				// Label_Step on the same frame.
				if(start_EasyIn.GetComponent<UISprite>().color.a<=0)
				{
					start_Label.active=true;
					easyIn_T=false;
					label_num=0;
				}
			}
		}
		
		// Reapplied every frame rather than once, so the look components stay off even if
		// something else enables them again.
		if(look_Lock==true)
		{
			camCL.GetComponent<AccelerationLook>().enabled=false;
			camCL.GetComponent<HitLook>().enabled=false;
		}
		
		// These hide flags are reapplied every frame, so a later step must clear the flag before
		// its own alpha or collider change can last.
		if(panel_Hide==true)
		main_Panel.GetComponent<UIPanelAlpha>().alpha=0.0f;
		
		if(mil_Hide==true)
		mil_UI.GetComponent<UIPanelAlpha>().alpha=0.0f;
		
		
		
		// Keeps the range card button from being tapped while this flag is set; step 20 clears it
		// and re-enables the collider.
		if(rangeCard_Button_UI_Hide==true)
		rangeCard_Button_UI.collider.enabled=false;
		
		// The zeroing button stays untappable while this flag is set; it is set at step 16,
		// cleared at step 21 and set again by Teach_Sight_part_6.
		if(zeroing_Button_UI_Hide==true)
		zeroing_UI.collider.enabled=false;

		//瞄准教学
		if(isOpen_Sight_T==true&&sight_UI.GetComponent<Sight_UI>().sight_Switch==true)
		StartCoroutine(Teach_Sight_part_1());

		//射击教学
		if(isFire_T==true&&cam.GetComponent<fire>().fire_T==true)
		{
			// Fire-waiting steps do not increment label_num, so it still equals the step that
			// asked for the shot: 5 leads to part 2, 9 to part 3 and 24 to part 8.
			if(label_num==5)
			{
				Teach_Sight_part_2();
			}
			
			if(label_num==9)
			{
				Teach_Sight_part_3();
			}

			if(label_num==24)
			{
				Teach_Sight_part_8();
			}


		}
		
		//距离判断
		if(isOpen_RangeCard_T==true&&rangeCard_UI.GetComponent<RangeCard_Button_UI>().isopen_T==true)
		{
			// Teach_Sight_part_4 clears isOpen_RangeCard_T before its first yield, so this
			// coroutine starts only once even though Update checks every frame.
			StartCoroutine(Teach_Sight_part_4());
		}


		// Waits for the range card to be closed again after step 20 asked for it.
		if(isBack_RangeCard_T==true&&rangeCard_UI.GetComponent<RangeCard_Button_UI>().isopen_T==false)
		{
			Teach_Sight_part_5();
		}


		//归零教学
		if(isOpen_Zeroing_T==true)
		{
			// Teach_Sight_part_6 clears isOpen_Zeroing_T before its first yield, so this coroutine
			// also starts only once.
			if(zeroing_UI.GetComponent<Zeroing_UI>().zero_T==true)
			{
				StartCoroutine(Teach_Sight_part_6());
			}
		}

		//手动调整教学
		if(isOpen_Mil_T==true)
		{
			// Compares the displayed mil text exactly with "3.4", the estimate from step 19 (the
			// 700 m and 800 m values 2.83 and 3.9 average to 3.365). The Up button is then stopped
			// and disabled so the value cannot move past it.
			if(mil_V_Label_UI.GetComponent<UILabel>().text=="3.4")
			{
				mil_Up_Button_UI.GetComponent<Mil_CL_UI>().press_run=false;
				mil_Up_Button_UI.GetComponent<Mil_CL_UI>().enabled = false;
				mil_Up_Button_UI.collider.enabled=false;
				Teach_Sight_part_7();
			}
		}
		
		
		// While a teaching target exists, the camera aims at target_pos every frame. Steps 8 and
		// 23 move that point to change where the shot lands.
		if(target_body)
		{
			cam.transform.LookAt(target_pos);

			// A dead target is destroyed 2 seconds later. After that, the target_body check is
			// false and the camera stops being steered.
			if(target_body.GetComponent<Target_Hited>().isdead==true)
			Destroy(target_body,2);
		}

		// Called every frame, but it only counts once EasyInTimer's hold has begun.
		EasyInTimer();


		if(pause_T==false)
		{
			// Label_Step is started as a new coroutine every frame. While label_Switch is true it
			// returns at once, so only a frame where the timer has ended shows a new step.
			StartCoroutine(Label_Step());
			Label_Text_Update();
		}
		
	}
	
	
	/// <summary>
	/// Starts the fade sequence and sets the sprite's red, green and blue to 0 while keeping its
	/// alpha, so the fade goes to and from black.
	/// </summary>
	public virtual void  EasyGO (){
		
		easyIn_T=true;
		var red=0;
		Color color_R = start_EasyIn.GetComponent<UISprite>().color;
		color_R.r = red;
		start_EasyIn.GetComponent<UISprite>().color = color_R;
		var green=0;
		Color color_G = start_EasyIn.GetComponent<UISprite>().color;
		color_G.g = green;
		start_EasyIn.GetComponent<UISprite>().color = color_G;
		var blue=0;
		Color color_B = start_EasyIn.GetComponent<UISprite>().color;
		color_B.b = blue;
		start_EasyIn.GetComponent<UISprite>().color = color_B;
	}
	
	/// <summary>
	/// Counts the hold down only while easyIn_Switch is set. When the timer drops below 0, it
	/// clears the switch, requests the fade-out and clamps the timer to 0.
	/// </summary>
	public virtual void  EasyInTimer (){

		if(easyIn_Timer>0&&easyIn_Switch==true)
		easyIn_Timer-=Time.deltaTime;
		if(easyIn_Timer<0&&easyIn_Switch==true)
		{
			easyIn_Switch=false;
			easyIn_N=true;
			easyIn_Timer=0;
		}
	}
	
	
	/// <summary>
	/// Counts the current caption's time down. For example, label_Timer = 8 clears label_Switch
	/// about 8 seconds later, and the next Label_Step call shows the step already stored in
	/// label_num.
	/// </summary>
	public virtual void  Label_Text_Update (){

		if(label_Timer>0&&label_Switch==true)
			label_Timer-=Time.deltaTime;
		if(label_Timer<=0&&label_Switch==true)
			label_Switch=false;
	}
	
	
	/// <summary>
	/// Each branch shows one caption. Steps that simply advance increment label_num and set a
	/// timer. Waiting steps (3, 5, 9, 16, 20, 21, 22, 24) leave label_num alone and set pause_T,
	/// and their short timer only starts once the action unpauses the tutorial.
	/// </summary>
	public virtual IEnumerator Label_Step (){
		
		// Reached only after the previous caption's timer has run out.
		if(label_Switch==false)
		{
			if(label_num==0)
			{
				label_DownTime=80;
				// The label is deactivated while its text and TypewriterEffect are set, and
				// activated again at the end of the step. charsPerSecond takes label_DownTime
				// truncated to 80.
				start_Label.active=false;
				if(languageType==2)
				start_Label.GetComponent<UILabel>().text="下面将要讲解远距离射击技巧,如果\n你已经拥有相关知识.请按'跳过'结\n束.";
				else
				start_Label.GetComponent<UILabel>().text="Next we will explain the long-\nrange shooting skills,if you have \nthe related knowledge.press\n'Skip'Button to End.";
				start_Label.AddComponent("TypewriterEffect");
				start_Label.GetComponent<TypewriterEffect>().charsPerSecond=(int)label_DownTime;
				label_num++;
				label_Switch=true;
				label_Timer=8;
				// Shows the select panel, which holds the skip choice mentioned in this caption;
				// step 1 hides it again.
				select_Panel.GetComponent<UIPanelAlpha>().alpha=1.0f;
				start_Label.active=true;
			}
			else if(label_num==1)
			{
				label_DownTime=80;
				start_Label.active=false;
				if(languageType==2)
				start_Label.GetComponent<UILabel>().text="刚才通过分别射击从近到远3个靶子,\n你会发现距离越远子弹越容易下坠,\n瞄准靶子越困难.";
				else
				start_Label.GetComponent<UILabel>().text="Just by shooting the 3 targets \nfrom near to far,you will find \nthe father the distance,the \nbullet is more easily to fall.and the\nmore difficult to aim at the target.";
				start_Label.AddComponent("TypewriterEffect");
				start_Label.GetComponent<TypewriterEffect>().charsPerSecond=(int)label_DownTime;
				label_num++;
				label_Switch=true;
				label_Timer=8;
				select_Panel.GetComponent<UIPanelAlpha>().alpha=0.0f;
				start_Label.active=true;
			}
			else if(label_num==2)
			{
				label_DownTime=80;
				start_Label.active=false;
				if(languageType==2)
				start_Label.GetComponent<UILabel>().text="因此为了击中远距离的目标,通常需\n要作出适当调整.";
				else
				start_Label.GetComponent<UILabel>().text="Therefore,in order to hit remote\ntarget,we usually need to make the\nappropriate adjustment.";
				start_Label.AddComponent("TypewriterEffect");
				start_Label.GetComponent<TypewriterEffect>().charsPerSecond=(int)label_DownTime;
				label_num++;
				label_Switch=true;
				label_Timer=8;
				start_Label.active=true;
			}
			else if(label_num==3)
			{
				label_DownTime=80;
				start_Label.active=false;
				if(languageType==2)
				start_Label.GetComponent<UILabel>().text="现在请点击屏幕打开瞄准镜,测试\n一下.";
				else
				start_Label.GetComponent<UILabel>().text="Now test it,tap the screen to\nopen sight.";
				start_Label.AddComponent("TypewriterEffect");
				start_Label.GetComponent<TypewriterEffect>().charsPerSecond=(int)label_DownTime;
				// Gives the player 99 rounds and reloads before the first practice shot.
				cam.GetComponent<fire>().bullet_N=99;
				cam.GetComponent<fire>().StartCoroutine(cam.GetComponent<fire>().Reload());
				label_Switch=true;
				// This 2-second timer is frozen by pause_T, so it only runs after
				// Teach_Sight_part_1 unpauses the tutorial.
				label_Timer=2;
					start_Label.active=true;
					// Arms the sight check in Update and points the hand indicator and round
					// wireframe at the sight tap area.
					isOpen_Sight_T=true;
					pause_T=true;
					// panel_Hide must be cleared first; otherwise Update would reset this alpha to
					// 0 on the next frame.
					panel_Hide=false;
					main_Panel.GetComponent<UIPanelAlpha>().alpha=1.0f;
					teach_Hands_Indicator.GetComponent<Indicator_UI>().Itween_PP();
					teach_Hands_Indicator.localPosition = new Vector3(2,-2,0);
					teach_Hands_Wireframe_Round.GetComponent<Indicator_UI>().Itween_Loop();
					teach_Hands_Wireframe_Round.localPosition = new Vector3(-0.25f,0,0);
			}
			else if(label_num==4)
			{
				label_DownTime=80;
				start_Label.active=false;
				if(languageType==2)
				start_Label.GetComponent<UILabel>().text="你已经准确无误的瞄准了目标.";
				else
				start_Label.GetComponent<UILabel>().text="You have aimed at the target \naccurately.";
				start_Label.AddComponent("TypewriterEffect");
				start_Label.GetComponent<TypewriterEffect>().charsPerSecond=(int)label_DownTime;
				label_num++;
				label_Switch=true;
				label_Timer=8;
				start_Label.active=true;
			}
			else if(label_num==5)
			{
				label_DownTime=80;
				start_Label.active=false;
				if(languageType==2)
				start_Label.GetComponent<UILabel>().text="点击开火按钮进行射击.";
				else
				start_Label.GetComponent<UILabel>().text="Tap the red button to fire.";
				start_Label.AddComponent("TypewriterEffect");
				start_Label.GetComponent<TypewriterEffect>().charsPerSecond=(int)label_DownTime;
					// Shows the fire controls and hides the teaching sight overlay, with the
					// wireframe at the fire button.
					panel_Hide=false;
					label_Switch=true;
					label_Timer=2;
					start_Label.active=true;
					isFire_T=true;
					pause_T=true;
					main_Panel.GetComponent<UIPanelAlpha>().alpha=1.0f;
					teach_SightUI.GetComponent<UIPanelAlpha>().alpha=0.0f;
					teach_Hands_Wireframe.GetComponent<Indicator_UI>().Itween_PP();
					teach_Hands_Wireframe.localPosition = new Vector3(16,-10.5f,0);
					// The sight button's collider is turned off one frame later, after the step's
					// other state is in place.
					yield return null;
					sight_UI.collider.enabled=false;
			}
			else if(label_num==6)
			{
				label_DownTime=80;
				start_Label.active=false;
				if(languageType==2)
				start_Label.GetComponent<UILabel>().text="不出所料,子弹并没有击中目标.";
				else
				start_Label.GetComponent<UILabel>().text="The bullet did not hit the target\nas expected.";
				start_Label.AddComponent("TypewriterEffect");
				start_Label.GetComponent<TypewriterEffect>().charsPerSecond=(int)label_DownTime;
				label_num++;
				label_Switch=true;
				label_Timer=8;
				start_Label.active=true;
			}
			else if(label_num==7)
			{
				label_DownTime=80;
				start_Label.active=false;
				if(languageType==2)
				start_Label.GetComponent<UILabel>().text="因为受地球引力影响,子弹从出枪膛\n开始起就在不断的下坠,所以如果要\n想击中远距离目标,必须将枪口上抬\n一定角度.";
				else
				start_Label.GetComponent<UILabel>().text="Because of the gravity, the bullet\nis falling constantly at the\nmoment of leaving the chamber \nso if you want to hit remote \ntarget accurately, you must \nlift the muzzle to a certain \nangle.";
				start_Label.AddComponent("TypewriterEffect");
				start_Label.GetComponent<TypewriterEffect>().charsPerSecond=(int)label_DownTime;
				// Brings back the teaching sight overlay that steps 5 and 9 hide.
				teach_SightUI.GetComponent<UIPanelAlpha>().alpha=1.0f;
				label_num++;
				label_Switch=true;
				label_Timer=12;
				start_Label.active=true;
			}
			else if(label_num==8)
			{
				label_DownTime=80;
				start_Label.active=false;
				if(languageType==2)
				start_Label.GetComponent<UILabel>().text="我们瞄准目标偏上的位置,上膛.";
				else
				start_Label.GetComponent<UILabel>().text="We aim at the up area of the target center, reload.";
				start_Label.AddComponent("TypewriterEffect");
				start_Label.GetComponent<TypewriterEffect>().charsPerSecond=(int)label_DownTime;
				label_num++;
				label_Switch=true;
				label_Timer=8;
				start_Label.active=true;
				// Raises the camera aim point to 15 units above the target, so the next shot is
				// taken high to allow for bullet drop.
				target_pos = target_body.transform.position+new Vector3(0,15f,0);
				cam.GetComponent<fire>().StartCoroutine(cam.GetComponent<fire>().Reload());
			}
			else if(label_num==9)
			{
				label_DownTime=80;
				start_Label.active=false;
				if(languageType==2)
				start_Label.GetComponent<UILabel>().text="请点击开火键再次射击.";
				else
				start_Label.GetComponent<UILabel>().text="Please tap the 'Fire' button \nto shot again.";
				start_Label.AddComponent("TypewriterEffect");
				start_Label.GetComponent<TypewriterEffect>().charsPerSecond=(int)label_DownTime;
					panel_Hide=false;
					label_Switch=true;
					label_Timer=2;
					start_Label.active=true;
					isFire_T=true;
					pause_T=true;
					main_Panel.GetComponent<UIPanelAlpha>().alpha=1.0f;
					teach_SightUI.GetComponent<UIPanelAlpha>().alpha=0.0f;
					teach_Hands_Wireframe.GetComponent<Indicator_UI>().Itween_PP();
					teach_Hands_Wireframe.localPosition = new Vector3(16,-10.5f,0);
					yield return null;
					sight_UI.collider.enabled=false;
			}
			else if(label_num==10)
			{
				label_DownTime=80;
				start_Label.active=false;
				if(languageType==2)
				start_Label.GetComponent<UILabel>().text="太棒了,这次你利用了子弹的抛物线\n击中了目标.";
				else
				start_Label.GetComponent<UILabel>().text="Great, you hit the target by \nusing the bullet’s parabola.";
				start_Label.AddComponent("TypewriterEffect");
				start_Label.GetComponent<TypewriterEffect>().charsPerSecond=(int)label_DownTime;
				label_num++;
				label_Switch=true;
				label_Timer=8;
				start_Label.active=true;
			}
			else if(label_num==11)
			{
				label_DownTime=80;
				start_Label.active=false;
				if(languageType==2)
				start_Label.GetComponent<UILabel>().text="现在我们来看看如何测量距离.";
				else
				start_Label.GetComponent<UILabel>().text="Now we take a look at how to\nmeasure the distance.";
				start_Label.AddComponent("TypewriterEffect");
				start_Label.GetComponent<TypewriterEffect>().charsPerSecond=(int)label_DownTime;
				label_num++;
				label_Switch=true;
				label_Timer=12;
				start_Label.active=true;
			}
			else if(label_num==12)
			{
				label_DownTime=80;
				start_Label.active=false;
				if(languageType==2)
				start_Label.GetComponent<UILabel>().text="目标高1.75m,宽0.5m.\n\n";
				else
				start_Label.GetComponent<UILabel>().text="Target height 1.75m, width 0.5m.\n\n";
				start_Label.AddComponent("TypewriterEffect");
				start_Label.GetComponent<TypewriterEffect>().charsPerSecond=(int)label_DownTime;
				label_num++;
				label_Switch=true;
				label_Timer=12;
				start_Label.active=true;
				// Steps 12 to 15 swap the image on the Sight01_2 child of the teaching sight with
				// Resources textures matching each caption. Step 15 loads the normal sight image
				// again.
				teach_SightUI.transform.Find("Sight01_2").GetComponent<UITexture>().mainTexture=Resources.Load("Image/Sight_Teach_07") as Texture;
			}
			else if(label_num==13)
			{
				label_DownTime=80;
				start_Label.active=false;
				if(languageType==2)
				start_Label.GetComponent<UILabel>().text="如果目标高度占3.5Mil,宽度占1Mil,\n则目标距离500m.";
				else
				start_Label.GetComponent<UILabel>().text="If the target height accounted 3.5Mil,\nwidth accounted 1Mil, the target distance of 500m";
				start_Label.AddComponent("TypewriterEffect");
				start_Label.GetComponent<TypewriterEffect>().charsPerSecond=(int)label_DownTime;
				label_num++;
				label_Switch=true;
				label_Timer=12;
				start_Label.active=true;
				teach_SightUI.transform.Find("Sight01_2").GetComponent<UITexture>().mainTexture=Resources.Load("Image/Sight_Teach_08") as Texture;
			}
			else if(label_num==14)
			{
				label_DownTime=80;
				start_Label.active=false;
				if(languageType==2)
				start_Label.GetComponent<UILabel>().text="同样,如果目标高度占1.75Mil,宽度占0.5Mil,\n则目标距离1000m.";
				else
				start_Label.GetComponent<UILabel>().text="Similarly, if the height of the target\naccounted 1.75Mil, width accounting 0.5Mil, the\ntarget distance of 1000m";
				start_Label.AddComponent("TypewriterEffect");
				start_Label.GetComponent<TypewriterEffect>().charsPerSecond=(int)label_DownTime;
				label_num++;
				label_Switch=true;
				label_Timer=12;
				start_Label.active=true;
				teach_SightUI.transform.Find("Sight01_2").GetComponent<UITexture>().mainTexture=Resources.Load("Image/Sight_Teach_09") as Texture;
			}
			else if(label_num==15)
			{
				label_DownTime=80;
				start_Label.active=false;
				if(languageType==2)
				start_Label.GetComponent<UILabel>().text="想要更精准的击中目标,则需要弹道\n卡的帮助.";
				else
				start_Label.GetComponent<UILabel>().text="For more accurate shooting, you \nneed the help from “Range Card”.";
				start_Label.AddComponent("TypewriterEffect");
				start_Label.GetComponent<TypewriterEffect>().charsPerSecond=(int)label_DownTime;
				label_num++;
				label_Switch=true;
				label_Timer=12;
				start_Label.active=true;
				teach_SightUI.transform.Find("Sight01_2").GetComponent<UITexture>().mainTexture=Resources.Load("Image/Sight_8X_1") as Texture;
			}
			else if(label_num==16)
			{
				label_DownTime=80;
				start_Label.active=false;
				if(languageType==2)
				start_Label.GetComponent<UILabel>().text="请点击'弹道卡'打开弹道卡面板.";
				else
				start_Label.GetComponent<UILabel>().text="Please click the 'Range Card' \nbutton to open Range Card panel.";
				start_Label.AddComponent("TypewriterEffect");
				start_Label.GetComponent<TypewriterEffect>().charsPerSecond=(int)label_DownTime;
				// Asks for the range card and shows the mil controls. It also blocks the zeroing
				// button so that only the range card can be used for now.
				label_Switch=true;
				label_Timer=2;
				start_Label.active=true;
				isOpen_RangeCard_T=true;
				pause_T=true;
				main_Panel.GetComponent<UIPanelAlpha>().alpha=1.0f;
				// Clearing mil_Hide stops Update from re-zeroing the mil panel alpha, so the alpha
				// of 1 set here stays.
				mil_Hide=false;
				panel_Hide=false;
				zeroing_Button_UI_Hide=true;
				mil_UI.GetComponent<UIPanelAlpha>().alpha=1.0f;
				// The same one-frame delay as step 5, before the sight collider is disabled and
				// the wireframe is resized over the range card button.
				yield return null;
				sight_UI.collider.enabled=false;
				teach_SightUI.GetComponent<UIPanelAlpha>().alpha=0.0f;
				teach_Hands_Wireframe.GetComponent<Indicator_UI>().Itween_PP();
				teach_Hands_Wireframe.localPosition = new Vector3(0,-15.95f,0);
				teach_Hands_Wireframe.localScale = new Vector3(0.075f,0.020f,1);
			}
			else if(label_num==17)
			{
				label_DownTime=80;
				start_Label.active=false;
				if(languageType==2)
				start_Label.GetComponent<UILabel>().text="根据瞄准镜测量的距离得知目标距\n离750m左右.现在我们查找700米和\n800米的子弹仰角数据.";
				else
				start_Label.GetComponent<UILabel>().text="We can calculate the target distance \nis 750m by sighting telescope\nestimate, then we look for the \nbullet elevation number for 700m \nand 800m.";
				start_Label.AddComponent("TypewriterEffect");
				start_Label.GetComponent<TypewriterEffect>().charsPerSecond=(int)label_DownTime;
				label_num++;
				label_Switch=true;
				label_Timer=12;
				start_Label.active=true;
			}
			else if(label_num==18)
			{
				label_DownTime=80;
				start_Label.active=false;
				if(languageType==2)
				start_Label.GetComponent<UILabel>().text="";
				else
				start_Label.GetComponent<UILabel>().text="";
				start_Label.AddComponent("TypewriterEffect");
				start_Label.GetComponent<TypewriterEffect>().charsPerSecond=(int)label_DownTime;
				label_num++;
				label_Switch=true;
				// Keeps this step up for 5 seconds while the wireframe moves and shrinks onto a
				// spot on the open card.
				label_Timer=5;
				start_Label.active=true;
				teach_Hands_Wireframe.GetComponent<Indicator_UI>().Itween_PP();
				teach_Hands_Wireframe.localPosition = new Vector3(0,2.35f,-2);
				teach_Hands_Wireframe.localScale = new Vector3(0.05f,0.020f,1);
			}
			else if(label_num==19)
			{
				// Caption-only step whose 3.4 figure is the value the mil check in Update waits
				// for at step 22.
				label_DownTime=80;
				start_Label.active=false;
				if(languageType==2)
				start_Label.GetComponent<UILabel>().text="700米的仰角修正为'2.83'Mil,800\n米的仰角修正'3.9'Mil,因此得\n知\n750米修正大概为'3.4'Mil.";
				else
				start_Label.GetComponent<UILabel>().text="Elevation number for 700m and \n800m is '2.83'Mil and '3.9'Mil\nrespectively, and then we can \nestimate '3.4'Mil for 750m.";
				start_Label.AddComponent("TypewriterEffect");
				start_Label.GetComponent<TypewriterEffect>().charsPerSecond=(int)label_DownTime;
				label_num++;
				label_Switch=true;
				label_Timer=12;
				start_Label.active=true;
			}
			else if(label_num==20)
			{
				label_DownTime=80;
				start_Label.active=false;
				if(languageType==2)
				start_Label.GetComponent<UILabel>().text="请点击'弹道卡'面板,回到主视角.";
				else
				start_Label.GetComponent<UILabel>().text="Please click 'Range Card' panel \nand back to main view.";
				start_Label.AddComponent("TypewriterEffect");
				start_Label.GetComponent<TypewriterEffect>().charsPerSecond=(int)label_DownTime;
				label_Switch=true;
				label_Timer=2;
				start_Label.active=true;
				pause_T=true;
				// Waits for the card to close. Because Teach_Sight_part_4 set the range card hide
				// flag, the flag must be cleared and the collider re-enabled here.
				isBack_RangeCard_T=true;
				rangeCard_Button_UI_Hide=false;
				rangeCard_Button_UI.collider.enabled=true;
				teach_Hands_Wireframe.GetComponent<Indicator_UI>().Itween_Del();
				teach_Hands_Indicator.GetComponent<Indicator_UI>().Itween_PP();
				teach_Hands_Indicator.localPosition = new Vector3(2,-2,0);
				teach_Hands_Wireframe_Round.GetComponent<Indicator_UI>().Itween_Loop();
				teach_Hands_Wireframe_Round.localPosition = new Vector3(-0.25f,0,0);
			}
			else if(label_num==21)
			{
				label_DownTime=80;
				start_Label.active=false;
				if(languageType==2)
				start_Label.GetComponent<UILabel>().text="现在请点击'归零'按钮.";
				else
				start_Label.GetComponent<UILabel>().text="Now please tap the 'Zeroing' \nButton.";
				start_Label.AddComponent("TypewriterEffect");
				start_Label.GetComponent<TypewriterEffect>().charsPerSecond=(int)label_DownTime;
				label_Switch=true;
				label_Timer=2;
				start_Label.active=true;
				// Unblocks the zeroing button that step 16 blocked, and arms the zeroing check in
				// Update.
				zeroing_Button_UI_Hide=false;
				zeroing_UI.collider.enabled=true;
				isOpen_Zeroing_T=true;
				pause_T=true;
				teach_Hands_Wireframe.GetComponent<Indicator_UI>().Itween_PP();
				teach_Hands_Wireframe.localPosition = new Vector3(0,-12.8f,0);
				teach_Hands_Wireframe.localScale = new Vector3(0.05f,0.035f,1);
			}
			else if(label_num==22)
			{
				label_DownTime=80;
				start_Label.active=false;
				if(languageType==2)
				start_Label.GetComponent<UILabel>().text="请点击'MilUp'按钮,将数值调整到'3.4'.";
				else
				start_Label.GetComponent<UILabel>().text="Good, please click 'Mil Up' button,\nand adjust the number to '3.4'.";
				start_Label.AddComponent("TypewriterEffect");
				start_Label.GetComponent<TypewriterEffect>().charsPerSecond=(int)label_DownTime;
				label_Switch=true;
				label_Timer=2;
				start_Label.active=true;
				pause_T=true;
				// Arms the exact "3.4" text check in Update and moves the wireframe onto the Up
				// button.
				isOpen_Mil_T=true;
				teach_Hands_Wireframe.GetComponent<Indicator_UI>().Itween_PP();
				teach_Hands_Wireframe.localPosition = new Vector3(-22,2.435f,0);
				teach_Hands_Wireframe.localScale = new Vector3(0.025f,0.025f,1);
			}
			else if(label_num==23)
			{
				label_DownTime=80;
				start_Label.active=false;
				if(languageType==2)
				start_Label.GetComponent<UILabel>().text="很好,接下来我们再次上膛,用十字中心瞄准目标.";
				else
				start_Label.GetComponent<UILabel>().text="Next we load the gun again, and\naim the target by cross.";
				start_Label.AddComponent("TypewriterEffect");
				start_Label.GetComponent<TypewriterEffect>().charsPerSecond=(int)label_DownTime;
				label_num++;
				label_Switch=true;
				label_Timer=8;
				start_Label.active=true;
				// Brings the aim point back to 4 units above the target, the same offset as the
				// first attempt, now that the mil setting handles the drop.
				target_pos = target_body.transform.position+new Vector3(0,4,0);
				cam.GetComponent<fire>().StartCoroutine(cam.GetComponent<fire>().Reload());
				// The fire button stays disabled while this caption runs; step 24 turns it back on
				// when it asks for the shot.
				GameObject.Find("Fire_Button").collider.enabled=false;
			}
			else if(label_num==24)
			{
				label_DownTime=80;
				start_Label.active=false;
				if(languageType==2)
				start_Label.GetComponent<UILabel>().text="点击开火按钮";
				else
				start_Label.GetComponent<UILabel>().text="Tap the 'Fire' button to shot.";
				start_Label.AddComponent("TypewriterEffect");
				start_Label.GetComponent<TypewriterEffect>().charsPerSecond=(int)label_DownTime;
				label_Switch=true;
				label_Timer=2;
				start_Label.active=true;
				pause_T=true;
				isFire_T=true;
				GameObject.Find("Fire_Button").collider.enabled=true;
				teach_Hands_Wireframe.GetComponent<Indicator_UI>().Itween_PP();
				teach_Hands_Wireframe.localPosition = new Vector3(16,-10.5f,0);
			}
			else if(label_num==25)
			{
				label_DownTime=80;
				start_Label.active=false;
				if(languageType==2)
				start_Label.GetComponent<UILabel>().text="非常好,准确无误的击中目标要害.";
				else
				start_Label.GetComponent<UILabel>().text="Great, we shoot the target accurately\nthis time.";
				start_Label.AddComponent("TypewriterEffect");
				start_Label.GetComponent<TypewriterEffect>().charsPerSecond=(int)label_DownTime;
				// Ends the wireframe's animation and moves it to y -50.
				teach_Hands_Wireframe.GetComponent<Indicator_UI>().Itween_Del();
				teach_Hands_Wireframe.localPosition = new Vector3(0,-50,0);
				label_num++;
				label_Switch=true;
				label_Timer=8;
				start_Label.active=true;
			}
			else if(label_num==26)
			{
				label_DownTime=80;
				start_Label.active=false;
				if(languageType==2)
				start_Label.GetComponent<UILabel>().text="好了,到此你已经完成了新手教学,\n开始你的狙击之路吧!恭喜你!!";
				else
				start_Label.GetComponent<UILabel>().text="Ok, so far you have finished \nyour recruit training, and you \ncan shoot now! Congratulations!.";
				start_Label.AddComponent("TypewriterEffect");
				start_Label.GetComponent<TypewriterEffect>().charsPerSecond=(int)label_DownTime;
				label_num++;
				label_Switch=true;
				label_Timer=8;
				start_Label.active=true;
			}
			else if(label_num==27)
			{
				label_DownTime=80;
				start_Label.active=false;
				if(languageType==2)
				start_Label.GetComponent<UILabel>().text="请点击'跳过'按钮结束.";
				else
				start_Label.GetComponent<UILabel>().text="Please tap the 'Skip' Button \nto End.";
				start_Label.AddComponent("TypewriterEffect");
				start_Label.GetComponent<TypewriterEffect>().charsPerSecond=(int)label_DownTime;
				select_Panel.GetComponent<UIPanelAlpha>().alpha=1.0f;
				// Step 27 does not increment label_num, so this caption is shown again each time
				// its 12-second timer expires.
				label_Switch=true;
				label_Timer=12;
				start_Label.active=true;
			}
		}

	}

	//瞄准教学
	public virtual IEnumerator Teach_Sight_part_1 (){
		// Clearing the flag before the first yield stops Update from starting this coroutine again
		// next frame. label_num goes from 3 to 4, and unpausing lets the frozen 2-second step
		// timer run.
		isOpen_Sight_T = false;
		
		pause_T=false;
		
		label_num++;
		teach_Hands_Indicator.GetComponent<Indicator_UI>().Itween_Del();
		teach_Hands_Wireframe_Round.GetComponent<Indicator_UI>().Itween_Del();
		
		// Spawns the target from the Level_CL prefab on this same GameObject at Teach_Target_P. It
		// is named Target_body, which is the name the reset loop in Update searches for.
		target_body = (GameObject)Instantiate(GetComponent<Level_CL>().target_body_Prefab, GameObject.Find("Teach_Target_P").transform.position,this.transform.rotation);
		target_body.name = "Target_body";
		target_body.transform.localEulerAngles = new Vector3(90,90,0);
			target_body.GetComponent<Target_Move>().moveInfo = "FT N";
			target_body.GetComponent<Target_Hited>().healthPoints = 5;
		// The aim point is 4 units above the target's position. Update keeps the camera looking at
		// it from now on.
		target_pos = target_body.transform.position + new Vector3(0,4,0);
		sight_UI.collider.enabled=false;
		cam.GetComponent<Reload_UI_G>().enabled = false;
		// After half a second, the main panel is hidden again and only the teaching sight overlay
		// is shown.
		yield return new WaitForSeconds(0.5f) ;
		main_Panel.GetComponent<UIPanelAlpha>().alpha=0.0f;
		panel_Hide=true;
		teach_SightUI.GetComponent<UIPanelAlpha>().alpha=1.0f;
	}
	
	//射击教学
	public virtual void  Teach_Sight_part_2 (){
		// Handles the first shot, moving label_num from 5 to 6. It hides the panel and keeps it
		// hidden through panel_Hide.
		pause_T=false;
		isFire_T=false;
		label_num++;
		teach_Hands_Wireframe.GetComponent<Indicator_UI>().Itween_Del();
		main_Panel.GetComponent<UIPanelAlpha>().alpha=0.0f;
		panel_Hide=true;
	}
	
	/// <summary>
	/// Handles the second shot, moving label_num from 9 to 10. It also brings back the teaching
	/// sight overlay that step 9 hid.
	/// </summary>
	public virtual void  Teach_Sight_part_3 (){
		pause_T=false;
		isFire_T=false;
		label_num++;
		teach_Hands_Wireframe.GetComponent<Indicator_UI>().Itween_Del();
		main_Panel.GetComponent<UIPanelAlpha>().alpha=0.0f;
		teach_SightUI.GetComponent<UIPanelAlpha>().alpha=1.0f;
		panel_Hide=true;
	}
	
	//距离教学
	public virtual IEnumerator Teach_Sight_part_4 (){
		// Handles the range card opening, moving label_num from 16 to 17. The button is blocked
		// one frame later through rangeCard_Button_UI_Hide.
		pause_T=false;
		isOpen_RangeCard_T = false;
		label_num++;
		teach_Hands_Wireframe.GetComponent<Indicator_UI>().Itween_Del();
		yield return null;
		rangeCard_Button_UI_Hide=true;
	}
	
	/// <summary>
	/// Handles the range card closing, moving label_num from 20 to 21. It spawns a new target the
	/// same way as part 1, so steps 23 and 24 have something to shoot.
	/// </summary>
	public virtual void  Teach_Sight_part_5 (){
		pause_T=false;
		isBack_RangeCard_T = false;
		label_num++;
		teach_Hands_Indicator.GetComponent<Indicator_UI>().Itween_Del();
		teach_Hands_Wireframe_Round.GetComponent<Indicator_UI>().Itween_Del();
		
		target_body = (GameObject)Instantiate(GetComponent<Level_CL>().target_body_Prefab, GameObject.Find("Teach_Target_P").transform.position,this.transform.rotation);
		target_body.name = "Target_body";
		target_body.transform.localEulerAngles = new Vector3(90,90,0);
			target_body.GetComponent<Target_Move>().moveInfo = "FT N";
		
			target_body.GetComponent<Target_Hited>().healthPoints = 5;
	}
	
	//归零教学
	public virtual IEnumerator Teach_Sight_part_6 (){
		
		// Handles the zeroing tap, moving label_num from 21 to 22. One frame later it disables the
		// Down, Left and Right mil buttons, so only Up can change the value.
		pause_T=false;
		isOpen_Zeroing_T=false;
		label_num++;
		teach_Hands_Wireframe.GetComponent<Indicator_UI>().Itween_Del();
		zeroing_Button_UI_Hide=true;
		yield return null;
		mil_Dn_Button_UI.collider.enabled=false;
		mil_Lt_Button_UI.collider.enabled=false;
		mil_Rt_Button_UI.collider.enabled=false;
	}
	
	/// <summary>
	/// Called when the mil label reads "3.4", moving label_num from 22 to 23 and ending the
	/// wireframe animation.
	/// </summary>
	public virtual void  Teach_Sight_part_7 (){
		pause_T=false;
		isOpen_Mil_T=false;
		label_num++;
		teach_Hands_Wireframe.GetComponent<Indicator_UI>().Itween_Del();
	}
	
	/// <summary>
	/// Handles the final shot, moving label_num from 24 to 25 so the closing captions can follow.
	/// </summary>
	public virtual void  Teach_Sight_part_8 (){
		pause_T=false;
		isFire_T=false;
		label_num++;
		teach_Hands_Wireframe.GetComponent<Indicator_UI>().Itween_Del();
	}
	
	public virtual void  Main (){
	}
}
