using UnityEngine;
using System.Collections;

public partial class Hold_UI : MonoBehaviour
	{
	
		public void Start()
		{
			gameManager = GameObject.Find("GameManager");
			cam = GameObject.Find("Cam");
			camCL = GameObject.Find("Cam_CL");
			sight_UI = GameObject.Find("Sight_Button");
			holdTime = holdTime_Max;
			holdNextTime = holdNextTime_D;
			Bipod_Ready();
		}
	
		public void Update()
		{
		//hold: the calm lasts holdTime, then the button rests for holdNextTime
			if (holding_T == true)
			{
				holdTime -= Time.deltaTime;
				if (holdTime <= 0)
				{
					holding_T = false;
					holdNext_T = true;
					Shake_Default();
				}
			}
			HoldNextTimer();
		
		//the scope closed: the bipod is folded
			if (bipodding_T == true && bipod_G_T == 2)
			{
				bipodding_T = false;
				((AccelerationLook)camCL.GetComponent(typeof(AccelerationLook))).enabled = true;
				((UIPanelAlpha)arrow_Gp.GetComponent(typeof(UIPanelAlpha))).alpha = 0;
				foreach (Component arrow in arrow_Gp.GetComponentsInChildren(typeof(Arrow_CL_UI)))
				((Arrow_CL_UI)arrow).Arrow_Hide();
				Shake_Default();
			}
			if (bipod_G_T == 2) Bipod_Ready();
		}
	
		//hold the breath: the sway calms (item_Shake[0]) while it lasts
		public void Hold_Breath()
		{
			holding_T = true;
			shakeGoOn = true;
			collider.enabled = false;
			((GameManage)gameManager.GetComponent(typeof(GameManage))).default_Shake = item_Shake[0];
			//the sway stops at once: its next change is drawn from the calm ranges
			ShakeLook_G shake = (ShakeLook_G)cam.GetComponent(typeof(ShakeLook_G));
			shake.shakeX = 0;
			shake.shakeY = 0;
		}
	
		//set the bipod down: the tilt look stops, the sway is steady (item_Shake[1]) and the arrows aim
		public IEnumerator Holder()
		{
			bipodding_T = true;
			((AccelerationLook)camCL.GetComponent(typeof(AccelerationLook))).enabled = false;
			((GameManage)gameManager.GetComponent(typeof(GameManage))).default_Shake = item_Shake[1];
			yield return StartCoroutine(ArrowMoveOn());
		}
	
		//with the bipod equipped the button sets it down
		public void Bipod_Ready()
		{
			if (((GameManage)gameManager.GetComponent(typeof(GameManage))).pendant_2_Num == 1)
			{
				bipod_G_T = 1;
				((Sight_UI)sight_UI.GetComponent(typeof(Sight_UI))).bipod_G_T = 1;
			}
		}
	
		public void Shake_Default()
		{
			GameManage manage = (GameManage)gameManager.GetComponent(typeof(GameManage));
			manage.default_Shake = manage.item_Shake[manage.item_Shake_lv];
		}
	
	}
