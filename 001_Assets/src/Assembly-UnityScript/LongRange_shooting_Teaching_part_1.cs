/*
 * Runs the first shooting tutorial frame by frame. EasyGO starts a black overlay sprite fading in;
 * Update holds it opaque for EasyInTimer's two seconds, fades it out, and then sets label_num to
 * 0. From then on Update starts Label_Step each frame while pause_T is clear, and Label_Step shows
 * the caption for the current label_num once Label_Text_Update has run the previous caption's
 * timer down. Interactive steps set pause_T plus an isX_T flag and wait; Update watches the sight,
 * fire and reload state of other components and calls the matching Teach_Sight_part_N, which
 * clears pause_T and advances label_num. Continue_Games hands control back to normal play.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

/// <summary>
/// Expects a Level_CL on the same GameObject, whose targetNum, bulletNum_Max and teachMod it reads
/// or writes. Start reassigns most GameObject fields below with GameObject.Find, overriding any
/// inspector values.
/// </summary>
[Serializable]
public class LongRange_shooting_Teaching_part_1 : MonoBehaviour
{
	public GameObject start_EasyIn;

	public GameObject select_Panel;

	public GameObject camCL;

	public GameObject cam;

	public Camera main_Cam;

	public Camera main_UI_Cam;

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

	public GameObject start_Label;

	public GameObject teach_SightUI;

	public GameObject teach_Phone_UI;

	public GameObject teach_Hands;

	public Transform teach_Hands_Indicator;

	public Transform teach_Hands_Wireframe;

	public Transform teach_Hands_Wireframe_Round;

	public GameObject target_body;

	public Vector3 target_pos;

	/// <summary>
	/// True from EasyGO until the fade-out finishes; it gates the whole fade block in Update.
	/// </summary>
	public bool easyIn_T;

	/// <summary>
	/// False during the fade-in and hold, true during the fade-out; EasyInTimer sets it once the
	/// hold time has passed.
	/// </summary>
	public bool easyIn_N;

	/// <summary>
	/// Set every frame while the overlay is fully opaque, so that EasyInTimer counts down the hold.
	/// </summary>
	public bool easyIn_Switch;

	/// <summary>
	/// Hold time in seconds at full opacity; EasyInTimer leaves it at 0 afterwards.
	/// </summary>
	public float easyIn_Timer;

	/// <summary>
	/// Copied from GameManage in Start; 2 selects the Chinese caption texts in Label_Step, and any
	/// other value selects the English ones.
	/// </summary>
	public int languageType;

	/// <summary>
	/// Caption step that Label_Step shows next: -1 until the fade-out ends, then 0 to 16.
	/// Interactive steps 2, 4 and 7 do not advance it themselves; Teach_Sight_part_1, 2 and 3 do.
	/// </summary>
	public int label_num;

	/// <summary>
	/// Seconds left before the current caption is replaced; Label_Text_Update counts it down only
	/// while pause_T is false.
	/// </summary>
	public float label_Timer;

	/// <summary>
	/// Typing speed passed to TypewriterEffect.charsPerSecond; every step sets it to 80.
	/// </summary>
	public float label_DownTime;

	/// <summary>
	/// True while a caption is on screen; Label_Step acts only when it is false.
	/// </summary>
	public bool label_Switch;

	public bool isReload_T;

	public bool isOpen_Sight_T;

	public bool isFire_T;

	public bool isOpen_Zeroing_T;

	public bool isOpen_Mil_T;

	public bool isOpen_RangeCard_T;

	public bool isBack_RangeCard_T;

	/// <summary>
	/// While true, Update neither starts Label_Step nor runs the caption timer, so the tutorial
	/// waits for the player action checked through the isX_T flags.
	/// </summary>
	public bool pause_T;

	/// <summary>
	/// While true, Update disables AccelerationLook and HitLook every frame, so enabling them
	/// anywhere else has no lasting effect until this flag is cleared.
	/// </summary>
	public bool look_Lock;

	/// <summary>
	/// While true, Update forces the main panel alpha to 0 every frame; steps that show the panel
	/// clear this flag first.
	/// </summary>
	public bool panel_Hide;

	/// <summary>
	/// Set in Start, so the mil panel stays invisible for the whole tutorial.
	/// </summary>
	public bool mil_Hide;

	public bool rangeCard_Button_UI_Hide;

	public bool zeroing_Button_UI_Hide;

	/// <summary>
	/// Indexed by Level_CL.targetNum - 1 in Update; entries are coerced to GameObject, so they must
	/// be GameObjects.
	/// </summary>
	public ArrayList teach_Target;

	/// <summary>
	/// One-shot trigger, read while teach_Tap is set: it starts the hand tweens, looks up
	/// target_center and then clears itself.
	/// </summary>
	public bool teach_GO;

	/// <summary>
	/// Screen position of target_center as seen by the main camera, kept from the last frame it was
	/// computed.
	/// </summary>
	public Vector3 screenPos;

	/// <summary>
	/// Bullseye child of the current target, found by path; the hand markers follow it and the
	/// camera lock aims at it.
	/// </summary>
	public Transform target_center;

	/// <summary>
	/// While true, Update keeps the hand indicator and the round wireframe over the target's screen
	/// position.
	/// </summary>
	public bool teach_Tap;

	public LongRange_shooting_Teaching_part_1()
	{
		// Two seconds of hold at full opacity before the fade-out; see EasyInTimer.
		easyIn_Timer = 2;
		// -1 keeps Label_Step idle until the fade-out sets label_num to 0.
		label_num = -1;
		this.teach_Target = new ArrayList();
	}

	public virtual void Start()
	{
		gameManager_Panel = GameObject.Find("GameManager");
		start_EasyIn = GameObject.Find("Start_EaseIn");
		mission_Panel = GameObject.Find("GameMission");
		camCL = GameObject.Find("Cam_CL");
		cam = GameObject.Find("Cam");
		main_Panel = GameObject.Find("Panel");
		sight_UI = GameObject.Find("Sight_Button");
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
		teach_Phone_UI = GameObject.Find("Phone_UI");
		teach_Hands = GameObject.Find("Hands_UI");
		teach_Hands_Indicator = teach_Hands.transform.Find("Indicator");
		teach_Hands_Wireframe = teach_Hands.transform.Find("Wireframe");
		teach_Hands_Wireframe_Round = teach_Hands.transform.Find("Wireframe_Round");
		mil_Hide = true;
		languageType = ((GameManage)gameManager_Panel.GetComponent(typeof(GameManage))).languageType;
		// The 2D UI camera turns screen positions back into world positions for the hand markers;
		// main_Cam does the world-to-screen step.
		main_UI_Cam = GameObject.Find("UI_2D/Camera").camera;
		main_Cam = cam.camera;
	}

	public virtual void Update()
	{
		GameObject target = null;
		// targetNum counts from 1, so a value of 0 gives -1 and skips the target lookup below.
		int target_Index = ((Level_CL)this.GetComponent(typeof(Level_CL))).targetNum - 1;
		if (teach_Tap)
		{
			if (target_Index >= 0)
			{
				target = (GameObject)RuntimeServices.Coerce(teach_Target[target_Index], typeof(GameObject));
				if (target_center)
				{
					// Projects the bullseye to pixels with the game camera; until target_center is
					// set, screenPos keeps its previous value, which starts at zero.
					screenPos = main_Cam.WorldToScreenPoint(target_center.position);
				}
				if (teach_Tap)
				{
					// The indicator sits 37 pixels right of and 37 pixels below the bullseye, so a
					// bullseye at (400, 300) puts it at (437, 263).
					teach_Hands_Indicator.position = main_UI_Cam.ScreenToWorldPoint(new Vector3(screenPos.x + 37, screenPos.y - 37, 0));
					teach_Hands_Wireframe_Round.position = main_UI_Cam.ScreenToWorldPoint(new Vector3(screenPos.x, screenPos.y, 0));
				}
			}
			if (teach_GO)
			{
				teach_GO = false;
				((Indicator_UI)teach_Hands_Indicator.GetComponent(typeof(Indicator_UI))).Itween_PP();
				((Indicator_UI)teach_Hands_Wireframe_Round.GetComponent(typeof(Indicator_UI))).Itween_Loop();
				// target_center is set after the positioning above, so the markers track it only
				// from the next frame.
				target_center = target.transform.Find("Target_10/target_Niceshoot");
			}
		}
		if (easyIn_T)
		{
			if (!easyIn_N)
			{
				// Fades in at 0.5 alpha per second, so from 0 the sprite reaches 1 in 2 seconds;
				// at 60 fps each frame adds about 0.0083.
				if (!(((UIWidget)start_EasyIn.GetComponent(typeof(UISprite))).color.a >= 1))
				{
					float fadeIn_Alpha = ((UIWidget)start_EasyIn.GetComponent(typeof(UISprite))).color.a + Time.deltaTime * 0.500f;
					Color fadeIn_Color = ((UIWidget)start_EasyIn.GetComponent(typeof(UISprite))).color;
					fadeIn_Color.a = fadeIn_Alpha;
					((UIWidget)start_EasyIn.GetComponent(typeof(UISprite))).color = fadeIn_Color;
				}
				// Runs on every frame of the two-second hold (opaque and easyIn_N false), so these
				// assignments are reapplied each frame.
				if (!(((UIWidget)start_EasyIn.GetComponent(typeof(UISprite))).color.a < 1))
				{
					easyIn_Switch = true;
					look_Lock = true;
					panel_Hide = true;
					((fire)cam.GetComponent(typeof(fire))).bullet_N = 3;
					((Level_CL)this.GetComponent(typeof(Level_CL))).bulletNum_Max = 3;
					// Resets the camera to zero rotation on all axes, so the tutorial starts from
					// a fixed view.
					Vector3 cam_Angles = new Vector3(0, 0, 0);
					Quaternion rotation = cam.transform.rotation;
					rotation.eulerAngles = cam_Angles;
					cam.transform.rotation = rotation;
					((GameManage)gameManager_Panel.GetComponent(typeof(GameManage))).default_Shake = ((GameManage)gameManager_Panel.GetComponent(typeof(GameManage))).item_Shake[0];
					if (((Sight_UI)sight_UI.GetComponent(typeof(Sight_UI))).sight_Switch)
					{
						((Sight_UI)sight_UI.GetComponent(typeof(Sight_UI))).StartCoroutine(((Sight_UI)sight_UI.GetComponent(typeof(Sight_UI))).Action());
					}
				}
			}
			else
			{
				// Fades out at the same 0.5 per second, so about 2 seconds from 1 to 0.
				if (!(((UIWidget)start_EasyIn.GetComponent(typeof(UISprite))).color.a <= 0))
				{
					float fadeOut_Alpha = ((UIWidget)start_EasyIn.GetComponent(typeof(UISprite))).color.a - Time.deltaTime * 0.500f;
					Color fadeOut_Color = ((UIWidget)start_EasyIn.GetComponent(typeof(UISprite))).color;
					fadeOut_Color.a = fadeOut_Alpha;
					((UIWidget)start_EasyIn.GetComponent(typeof(UISprite))).color = fadeOut_Color;
				}
				// Once the overlay is transparent, the caption shows and label_num 0 lets
				// Label_Step display the first text; clearing easyIn_T stops this block from
				// running again.
				if (!(((UIWidget)start_EasyIn.GetComponent(typeof(UISprite))).color.a > 0))
				{
					start_Label.active = true;
					easyIn_T = false;
					label_num = 0;
				}
			}
		}
		// These flags are reapplied every frame rather than once, so while a flag stays set it
		// overrides anything that turns the look scripts, panel alpha or colliders back on.
		if (look_Lock)
		{
			((AccelerationLook)camCL.GetComponent(typeof(AccelerationLook))).enabled = false;
			((HitLook)camCL.GetComponent(typeof(HitLook))).enabled = false;
		}
		if (panel_Hide)
		{
			((UIPanelAlpha)main_Panel.GetComponent(typeof(UIPanelAlpha))).alpha = 0;
		}
		if (mil_Hide)
		{
			((UIPanelAlpha)mil_UI.GetComponent(typeof(UIPanelAlpha))).alpha = 0;
		}
		if (rangeCard_Button_UI_Hide)
		{
			rangeCard_Button_UI.collider.enabled = false;
		}
		if (zeroing_Button_UI_Hide)
		{
			zeroing_UI.collider.enabled = false;
		}
		// Teach_Sight_part_1 clears isOpen_Sight_T before its first yield, so this starts it only
		// once.
		if (isOpen_Sight_T)
		{
			if (((Sight_UI)sight_UI.GetComponent(typeof(Sight_UI))).sight_Switch)
			{
				StartCoroutine(Teach_Sight_part_1());
			}
		}
		if (isFire_T)
		{
			if (((fire)cam.GetComponent(typeof(fire))).fire_T)
			{
				// The label_num check ties the shot to caption step 4; part_2 moves the step to 5.
				if (label_num == 4)
				{
					Teach_Sight_part_2();
				}
			}
		}
		if (isReload_T)
		{
			// The reload step finishes on the first frame fire_T reads false; part_3 moves
			// label_num from 7 to 8.
			if (!((fire)cam.GetComponent(typeof(fire))).fire_T)
			{
				Teach_Sight_part_3();
			}
		}
		// While target_body is set (from Teach_Sight_part_1 until caption step 5), the camera
		// turns toward the stored bullseye position every frame.
		if (target_body)
		{
			cam.transform.LookAt(target_pos);
		}
		EasyInTimer();
		// A new Label_Step coroutine starts each frame, and most runs return at once because
		// label_Switch is set. Label_Text_Update then counts the timer, so a caption with
		// label_Timer 8 stays for about 8 unpaused seconds before the next step.
		if (!pause_T)
		{
			StartCoroutine(Label_Step());
			Label_Text_Update();
		}
	}

	/// <summary>
	/// Starts the fade sequence and makes the overlay sprite black while keeping its current alpha;
	/// each colour channel is written back separately.
	/// </summary>
	public virtual void EasyGO()
	{
		easyIn_T = true;
		int red = 0;
		Color color_R = ((UIWidget)start_EasyIn.GetComponent(typeof(UISprite))).color;
		color_R.r = red;
		((UIWidget)start_EasyIn.GetComponent(typeof(UISprite))).color = color_R;
		int green = 0;
		Color color_G = ((UIWidget)start_EasyIn.GetComponent(typeof(UISprite))).color;
		color_G.g = green;
		((UIWidget)start_EasyIn.GetComponent(typeof(UISprite))).color = color_G;
		int blue = 0;
		Color color_B = ((UIWidget)start_EasyIn.GetComponent(typeof(UISprite))).color;
		color_B.b = blue;
		((UIWidget)start_EasyIn.GetComponent(typeof(UISprite))).color = color_B;
	}

	public virtual void EasyInTimer()
	{
		// Counts down only during the opaque hold; each frame subtracts deltaTime from the initial
		// 2.
		if (!(easyIn_Timer <= 0))
		{
			if (easyIn_Switch)
			{
				easyIn_Timer -= Time.deltaTime;
			}
		}
		// Fires only on a strictly negative value, so the hold lasts slightly over 2 seconds.
		// Resetting the timer to 0 also stops the countdown above, so this fires once.
		if (!(easyIn_Timer >= 0))
		{
			if (easyIn_Switch)
			{
				easyIn_Switch = false;
				easyIn_N = true;
				easyIn_Timer = 0;
			}
		}
	}

	/// <summary>
	/// Counts label_Timer down while a caption is showing and clears label_Switch at 0 or below,
	/// which lets the next Label_Step call advance. Each step sets its own timer; nothing here
	/// resets it.
	/// </summary>
	public virtual void Label_Text_Update()
	{
		if (!(label_Timer <= 0))
		{
			if (label_Switch)
			{
				label_Timer -= Time.deltaTime;
			}
		}
		if (!(label_Timer > 0))
		{
			if (label_Switch)
			{
				label_Switch = false;
			}
		}
	}

	/// <summary>
	/// Each branch follows the same pattern: hide the label, set the text for languageType, add a
	/// TypewriterEffect at 80 characters per second, set label_Switch and the display time, then
	/// show the label. Timed steps increment label_num; steps 2, 4 and 7 instead set pause_T and an
	/// isX_T flag and leave the increment to Teach_Sight_part_1, 2 or 3.
	/// </summary>
	public virtual IEnumerator Label_Step()
	{
		if (!label_Switch)
		{
			if (label_num == 0)
			{
				label_DownTime = 80;
				start_Label.active = false;
				if (languageType == 2)
				{
					((UILabel)start_Label.GetComponent(typeof(UILabel))).text = "下面将要讲解基础操作技巧,如果你\n已经拥有相关知识,请按'跳过'结束.";
				}
				else
				{
					((UILabel)start_Label.GetComponent(typeof(UILabel))).text = "Next we will explain the basic shooting skills,\nif you have the related knowledge, press'Skip'Button to End.";
				}
				start_Label.AddComponent("TypewriterEffect");
				((TypewriterEffect)start_Label.GetComponent(typeof(TypewriterEffect))).charsPerSecond = (int)label_DownTime;
				label_num++;
				label_Switch = true;
				label_Timer = 8;
				((UIPanelAlpha)select_Panel.GetComponent(typeof(UIPanelAlpha))).alpha = 1;
				start_Label.active = true;
			}
			else
			{
				if (label_num == 1)
				{
					label_DownTime = 80;
					start_Label.active = false;
					if (languageType == 2)
					{
						((UILabel)start_Label.GetComponent(typeof(UILabel))).text = "欢迎来到射击靶场训练,现在向你讲\n解如何操控武器进行射击和装弹的\n动作.";
					}
					else
					{
						((UILabel)start_Label.GetComponent(typeof(UILabel))).text = "Welcome to shooting training course, and now will \nexplain to you how to use weapon to shoot and reload.";
					}
					start_Label.AddComponent("TypewriterEffect");
					((TypewriterEffect)start_Label.GetComponent(typeof(TypewriterEffect))).charsPerSecond = (int)label_DownTime;
					label_num++;
					label_Switch = true;
					label_Timer = 8;
					((UIPanelAlpha)select_Panel.GetComponent(typeof(UIPanelAlpha))).alpha = 0;
					start_Label.active = true;
				}
				else
				{
					if (label_num == 2)
					{
						label_DownTime = 80;
						start_Label.active = false;
						if (languageType == 2)
						{
							((UILabel)start_Label.GetComponent(typeof(UILabel))).text = "请点击目标所在位置进行瞄准.";
						}
						else
						{
							((UILabel)start_Label.GetComponent(typeof(UILabel))).text = "Please click the location of target for aiming.";
						}
						start_Label.AddComponent("TypewriterEffect");
						((TypewriterEffect)start_Label.GetComponent(typeof(TypewriterEffect))).charsPerSecond = (int)label_DownTime;
						((fire)cam.GetComponent(typeof(fire))).StartCoroutine(((fire)cam.GetComponent(typeof(fire))).Reload());
						label_Switch = true;
						// label_num is not incremented here. pause_T freezes this 2-second timer
						// until Teach_Sight_part_1 runs after the player opens the sight, so step
						// 3 appears about 2 seconds after that.
						label_Timer = 2;
						start_Label.active = true;
						isOpen_Sight_T = true;
						pause_T = true;
						panel_Hide = false;
						// Makes Update track the target with the hand markers.
						teach_Tap = true;
						((UIPanelAlpha)main_Panel.GetComponent(typeof(UIPanelAlpha))).alpha = 1;
					}
					else
					{
						if (label_num == 3)
						{
							label_DownTime = 80;
							start_Label.active = false;
							if (languageType == 2)
							{
								((UILabel)start_Label.GetComponent(typeof(UILabel))).text = "你已经准确无误的瞄准了目标.";
							}
							else
							{
								((UILabel)start_Label.GetComponent(typeof(UILabel))).text = "You have already aimed at the target precisely.";
							}
							start_Label.AddComponent("TypewriterEffect");
							((TypewriterEffect)start_Label.GetComponent(typeof(TypewriterEffect))).charsPerSecond = (int)label_DownTime;
							label_num++;
							label_Switch = true;
							label_Timer = 8;
							start_Label.active = true;
						}
						else
						{
							if (label_num == 4)
							{
								label_DownTime = 80;
								start_Label.active = false;
								if (languageType == 2)
								{
									((UILabel)start_Label.GetComponent(typeof(UILabel))).text = "点击开火按钮进行射击.";
								}
								else
								{
									((UILabel)start_Label.GetComponent(typeof(UILabel))).text = "Click the fire button to shoot.";
								}
								start_Label.AddComponent("TypewriterEffect");
								((TypewriterEffect)start_Label.GetComponent(typeof(TypewriterEffect))).charsPerSecond = (int)label_DownTime;
								panel_Hide = false;
								label_Switch = true;
								label_Timer = 2;
								start_Label.active = true;
								isFire_T = true;
								pause_T = true;
								((UIPanelAlpha)main_Panel.GetComponent(typeof(UIPanelAlpha))).alpha = 1;
								((UIPanelAlpha)teach_SightUI.GetComponent(typeof(UIPanelAlpha))).alpha = 0;
								((Indicator_UI)teach_Hands_Wireframe.GetComponent(typeof(Indicator_UI))).Itween_PP();
								// Places the wireframe highlight at this local offset; one frame
								// later the sight button's collider is disabled, so only firing
								// can advance the step.
								teach_Hands_Wireframe.localPosition = new Vector3(16, -10.500f, 0);
								// The code after this yield runs one frame later in this same
								// coroutine instance, even though pause_T stops new Label_Step
								// calls.
								yield return null;
								sight_UI.collider.enabled = false;
							}
							else
							{
								if (label_num == 5)
								{
									label_DownTime = 80;
									start_Label.active = false;
									if (languageType == 2)
									{
										((UILabel)start_Label.GetComponent(typeof(UILabel))).text = "打的非常漂亮.正中靶心!";
									}
									else
									{
										((UILabel)start_Label.GetComponent(typeof(UILabel))).text = "Well done, a perfect bull’s-eye.";
									}
									start_Label.AddComponent("TypewriterEffect");
									((TypewriterEffect)start_Label.GetComponent(typeof(TypewriterEffect))).charsPerSecond = (int)label_DownTime;
									// Clearing target_body stops Update from turning the camera
									// toward the bullseye.
									target_body = null;
									label_num++;
									label_Switch = true;
									label_Timer = 8;
									start_Label.active = true;
								}
								else
								{
									if (label_num == 6)
									{
										label_DownTime = 80;
										start_Label.active = false;
										if (languageType == 2)
										{
											((UILabel)start_Label.GetComponent(typeof(UILabel))).text = "现在需要重新拉动枪栓装填子弹了.";
										}
										else
										{
											((UILabel)start_Label.GetComponent(typeof(UILabel))).text = "Now pull the rifle bolt to reload.";
										}
										start_Label.AddComponent("TypewriterEffect");
										((TypewriterEffect)start_Label.GetComponent(typeof(TypewriterEffect))).charsPerSecond = (int)label_DownTime;
										((UIPanelAlpha)teach_SightUI.GetComponent(typeof(UIPanelAlpha))).alpha = 1;
										label_num++;
										label_Switch = true;
										label_Timer = 8;
										start_Label.active = true;
										panel_Hide = false;
										((UIPanelAlpha)main_Panel.GetComponent(typeof(UIPanelAlpha))).alpha = 1;
										((UIPanelAlpha)teach_SightUI.GetComponent(typeof(UIPanelAlpha))).alpha = 0;
										// Sight_UI.Action is started one frame after this step's
										// setup.
										yield return null;
										((Sight_UI)sight_UI.GetComponent(typeof(Sight_UI))).StartCoroutine(((Sight_UI)sight_UI.GetComponent(typeof(Sight_UI))).Action());
									}
									else
									{
										if (label_num == 7)
										{
											label_DownTime = 80;
											start_Label.active = false;
											if (languageType == 2)
											{
												((UILabel)start_Label.GetComponent(typeof(UILabel))).text = "在屏幕中任意一点开始滑动手指到\n一定距离后放开,即完成上弹动作.\n来试一试吧!";
											}
											else
											{
												((UILabel)start_Label.GetComponent(typeof(UILabel))).text = "Slide your finger from any point on the screen\nto a certain distance and release, then reloading\nis finished. Have a try!";
											}
											start_Label.AddComponent("TypewriterEffect");
											((TypewriterEffect)start_Label.GetComponent(typeof(TypewriterEffect))).charsPerSecond = (int)label_DownTime;
											pause_T = true;
											label_Switch = true;
											label_Timer = 2;
											start_Label.active = true;
											isReload_T = true;
											((Reload_UI_G)cam.GetComponent(typeof(Reload_UI_G))).enabled = true;
											((Indicator_UI)teach_Hands_Indicator.GetComponent(typeof(Indicator_UI))).Itween_Move();
											teach_Hands_Indicator.localPosition = new Vector3(0, -10, 0);
										}
										else
										{
											if (label_num == 8)
											{
												label_DownTime = 80;
												start_Label.active = false;
												if (languageType == 2)
												{
													((UILabel)start_Label.GetComponent(typeof(UILabel))).text = "很好,武器已经准备就绪.下面我们\n看看如何移动视角.";
												}
												else
												{
													((UILabel)start_Label.GetComponent(typeof(UILabel))).text = "Good, the weapon is ready, now let’s\nsee how to change the angle of view.";
												}
												start_Label.AddComponent("TypewriterEffect");
												((TypewriterEffect)start_Label.GetComponent(typeof(TypewriterEffect))).charsPerSecond = (int)label_DownTime;
												label_num++;
												label_Switch = true;
												label_Timer = 8;
												start_Label.active = true;
												// Disables the sight and fire buttons for the gyro
												// explanation; Continue_Games enables them again.
												sight_UI.collider.enabled = false;
												GameObject.Find("Fire_Button").collider.enabled = false;
											}
											else
											{
												if (label_num == 9)
												{
													label_DownTime = 80;
													start_Label.active = false;
													if (languageType == 2)
													{
														((UILabel)start_Label.GetComponent(typeof(UILabel))).text = "为了方便操作.我们用手机陀螺仪感\n应器来进行控制.";
													}
													else
													{
														((UILabel)start_Label.GetComponent(typeof(UILabel))).text = "For convenient operating, we use the gyro\nsensor to control.";
													}
													start_Label.AddComponent("TypewriterEffect");
													((TypewriterEffect)start_Label.GetComponent(typeof(TypewriterEffect))).charsPerSecond = (int)label_DownTime;
													label_num++;
													label_Switch = true;
													label_Timer = 8;
													start_Label.active = true;
												}
												else
												{
													if (label_num == 10)
													{
														label_DownTime = 80;
														start_Label.active = false;
														if (languageType == 2)
														{
															((UILabel)start_Label.GetComponent(typeof(UILabel))).text = "假设这是你的设备,我们将它以一定\n角度拿稳.游戏开始时这个角度就被\n自动设定为'归零角度'.";
														}
														else
														{
															((UILabel)start_Label.GetComponent(typeof(UILabel))).text = " Let it try to be your equipment, and hold it at an\nangle, then this angle is set to be “zero angle”\nautomatically when the game begins.";
														}
														start_Label.AddComponent("TypewriterEffect");
														((TypewriterEffect)start_Label.GetComponent(typeof(TypewriterEffect))).charsPerSecond = (int)label_DownTime;
														label_num++;
														label_Switch = true;
														// Uses a 12-second display for the longer text;
														// steps 11 to 14 use 5 seconds each, with one phone
														// rotation tween per step.
														label_Timer = 12;
														start_Label.active = true;
														// Moves the phone illustration to this local
														// position before the rotation demos.
														teach_Phone_UI.transform.localPosition = new Vector3(0, 0, -30);
													}
													else
													{
														if (label_num == 11)
														{
															label_DownTime = 80;
															start_Label.active = false;
															if (languageType == 2)
															{
																((UILabel)start_Label.GetComponent(typeof(UILabel))).text = "如果我们将控制器往前方旋转,则视\n角将向上移动.";
															}
															else
															{
																((UILabel)start_Label.GetComponent(typeof(UILabel))).text = "If we rotate the controller to the front,\nthe angle of view will move upward.";
															}
															start_Label.AddComponent("TypewriterEffect");
															((TypewriterEffect)start_Label.GetComponent(typeof(TypewriterEffect))).charsPerSecond = (int)label_DownTime;
															label_num++;
															label_Switch = true;
															label_Timer = 5;
															start_Label.active = true;
															((Indicator_UI)teach_Phone_UI.GetComponent(typeof(Indicator_UI))).StartCoroutine(((Indicator_UI)teach_Phone_UI.GetComponent(typeof(Indicator_UI))).Itween_Rot_X_Up());
														}
														else
														{
															if (label_num == 12)
															{
																label_DownTime = 80;
																start_Label.active = false;
																if (languageType == 2)
																{
																	((UILabel)start_Label.GetComponent(typeof(UILabel))).text = "如果朝自己旋转,则视角将向下移动.";
																}
																else
																{
																	((UILabel)start_Label.GetComponent(typeof(UILabel))).text = "If we rotate the controller toward ourselves,\nthe angle of view will move downward.";
																}
																start_Label.AddComponent("TypewriterEffect");
																((TypewriterEffect)start_Label.GetComponent(typeof(TypewriterEffect))).charsPerSecond = (int)label_DownTime;
																label_num++;
																label_Switch = true;
																label_Timer = 5;
																start_Label.active = true;
																((Indicator_UI)teach_Phone_UI.GetComponent(typeof(Indicator_UI))).StartCoroutine(((Indicator_UI)teach_Phone_UI.GetComponent(typeof(Indicator_UI))).Itween_Rot_X_Dn());
															}
															else
															{
																if (label_num == 13)
																{
																	label_DownTime = 80;
																	start_Label.active = false;
																	if (languageType == 2)
																	{
																		((UILabel)start_Label.GetComponent(typeof(UILabel))).text = "当然如果朝左侧旋转,视角也会向左.";
																	}
																	else
																	{
																		((UILabel)start_Label.GetComponent(typeof(UILabel))).text = "Of course, if we rotate it to the left side,\nthe angle of view will move toward left correspondingly.";
																	}
																	start_Label.AddComponent("TypewriterEffect");
																	((TypewriterEffect)start_Label.GetComponent(typeof(TypewriterEffect))).charsPerSecond = (int)label_DownTime;
																	label_num++;
																	label_Switch = true;
																	label_Timer = 5;
																	start_Label.active = true;
																	((Indicator_UI)teach_Phone_UI.GetComponent(typeof(Indicator_UI))).StartCoroutine(((Indicator_UI)teach_Phone_UI.GetComponent(typeof(Indicator_UI))).Itween_Rot_Y_Lt());
																}
																else
																{
																	if (label_num == 14)
																	{
																		label_DownTime = 80;
																		start_Label.active = false;
																		if (languageType == 2)
																		{
																			((UILabel)start_Label.GetComponent(typeof(UILabel))).text = "如果向右旋转,视角也往右.";
																		}
																		else
																		{
																			((UILabel)start_Label.GetComponent(typeof(UILabel))).text = " If we rotate it to the right side,\nthe angle of view will move toward right.";
																		}
																		start_Label.AddComponent("TypewriterEffect");
																		((TypewriterEffect)start_Label.GetComponent(typeof(TypewriterEffect))).charsPerSecond = (int)label_DownTime;
																		label_num++;
																		label_Switch = true;
																		label_Timer = 5;
																		start_Label.active = true;
																		((Indicator_UI)teach_Phone_UI.GetComponent(typeof(Indicator_UI))).StartCoroutine(((Indicator_UI)teach_Phone_UI.GetComponent(typeof(Indicator_UI))).Itween_Rot_Y_Rt());
																	}
																	else
																	{
																		if (label_num == 15)
																		{
																			label_DownTime = 80;
																			start_Label.active = false;
																			if (languageType == 2)
																			{
																				((UILabel)start_Label.GetComponent(typeof(UILabel))).text = "保持设备的'归零角度'.则视角将不会\n移动.操作就是这么简单.";
																			}
																			else
																			{
																				((UILabel)start_Label.GetComponent(typeof(UILabel))).text = " If staying on the “zero angle”, then the\nangle of view will not move. So it is\neasy to use.";
																			}
																			start_Label.AddComponent("TypewriterEffect");
																			((TypewriterEffect)start_Label.GetComponent(typeof(TypewriterEffect))).charsPerSecond = (int)label_DownTime;
																			label_num++;
																			label_Switch = true;
																			label_Timer = 12;
																			start_Label.active = true;
																		}
																		else
																		{
																			if (label_num == 16)
																			{
																				label_DownTime = 80;
																				start_Label.active = false;
																				if (languageType == 2)
																				{
																					((UILabel)start_Label.GetComponent(typeof(UILabel))).text = "好了,以上是基本操作讲解.下面请试\n练一下吧.";
																				}
																				else
																				{
																					((UILabel)start_Label.GetComponent(typeof(UILabel))).text = "Ok, that’s all for the basic way of operating,\nnow have a try.";
																				}
																				start_Label.AddComponent("TypewriterEffect");
																				((TypewriterEffect)start_Label.GetComponent(typeof(TypewriterEffect))).charsPerSecond = (int)label_DownTime;
																				((UIPanelAlpha)select_Panel.GetComponent(typeof(UIPanelAlpha))).alpha = 1;
																				// label_num stays at 16, so each time this 10-second
																				// timer runs out the step runs again and retypes the
																				// same text, until label_num or pause_T changes.
																				label_Switch = true;
																				label_Timer = 10;
																				start_Label.active = true;
																				((Indicator_UI)teach_Phone_UI.GetComponent(typeof(Indicator_UI))).Itween_Del();
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Ends the tutorial and returns control to normal play.
	/// </summary>
	public virtual IEnumerator Continue_Games()
	{
		// Refills to three rounds when label_num is 17 or less.
		if (label_num <= 17)
		{
			((fire)cam.GetComponent(typeof(fire))).bullet_N = 3;
			((Level_CL)this.GetComponent(typeof(Level_CL))).bulletNum_Max = 3;
		}
		panel_Hide = false;
		((UIPanelAlpha)main_Panel.GetComponent(typeof(UIPanelAlpha))).alpha = 1;
		// look_Lock stays true for this one frame. It is cleared before the look scripts are
		// re-enabled; otherwise the next Update would disable them again.
		yield return null;
		look_Lock = false;
		((AccelerationLook)camCL.GetComponent(typeof(AccelerationLook))).enabled = true;
		((HitLook)camCL.GetComponent(typeof(HitLook))).enabled = true;
		sight_UI.collider.enabled = true;
		GameObject.Find("Fire_Button").collider.enabled = true;
		((Level_CL)this.GetComponent(typeof(Level_CL))).teachMod = -1;
		yield break;
	}

	/// <summary>
	/// Completes the aim step (label_num 2 to 3). Flags are cleared before the first yield, so
	/// Update does not start this again next frame. The bullseye position is captured once for the
	/// camera lock; after 0.5 s the main panel is hidden and the sight teaching panel is shown.
	/// </summary>
	public virtual IEnumerator Teach_Sight_part_1()
	{
		isOpen_Sight_T = false;
		teach_Tap = false;
		pause_T = false;
		label_num++;
		((Indicator_UI)teach_Hands_Indicator.GetComponent(typeof(Indicator_UI))).Itween_Del();
		((Indicator_UI)teach_Hands_Wireframe_Round.GetComponent(typeof(Indicator_UI))).Itween_Del();
		sight_UI.collider.enabled = false;
		((Reload_UI_G)cam.GetComponent(typeof(Reload_UI_G))).enabled = false;
		target_body = target_center.gameObject;
		target_pos = target_center.position;
		yield return new WaitForSeconds(0.500f);
		((UIPanelAlpha)main_Panel.GetComponent(typeof(UIPanelAlpha))).alpha = 0;
		panel_Hide = true;
		((UIPanelAlpha)teach_SightUI.GetComponent(typeof(UIPanelAlpha))).alpha = 1;
		yield break;
	}

	/// <summary>
	/// Completes the fire step (label_num 4 to 5). It resumes captions, removes the wireframe tween
	/// and swaps the main panel for the sight teaching panel; panel_Hide keeps the main panel
	/// hidden in later frames.
	/// </summary>
	public virtual void Teach_Sight_part_2()
	{
		pause_T = false;
		isFire_T = false;
		label_num++;
		((Indicator_UI)teach_Hands_Wireframe.GetComponent(typeof(Indicator_UI))).Itween_Del();
		((UIPanelAlpha)main_Panel.GetComponent(typeof(UIPanelAlpha))).alpha = 0;
		((UIPanelAlpha)teach_SightUI.GetComponent(typeof(UIPanelAlpha))).alpha = 1;
		panel_Hide = true;
	}

	/// <summary>
	/// Completes the reload step (label_num 7 to 8) and removes the hand indicator tween; captions
	/// resume on the next frame.
	/// </summary>
	public virtual void Teach_Sight_part_3()
	{
		pause_T = false;
		isReload_T = false;
		label_num++;
		((Indicator_UI)teach_Hands_Indicator.GetComponent(typeof(Indicator_UI))).Itween_Del();
	}

	public virtual void Main()
	{
	}
}
