/*
 * Handles a hold button. A press, unless bipodding, sets fireIn_T on camCL's HitLook. It then
 * starts Hold_Breath when bipod_G_T is 0, the sight is on, and no hold or cooldown is active, or
 * starts Holder when bipod_G_T is 1. A click clears fireIn_T. HoldNextTimer runs the cooldown
 * between holds.
 */
using UnityEngine;
using System.Collections;

public partial class Hold_UI : MonoBehaviour
	{
	
		public Trigger trigger = Trigger.OnClick;
	
		public GameObject gameManager;
		public GameObject cam;
		public GameObject camCL;
		public GameObject holdBreath;
		public GameObject holdButton;
		public GameObject sight_UI;
	
		public GameObject[] item_Shake;
	
		public GameObject arrow_Gp;
	
		public float holdTime_Max;
		public float holdTime;
	
		public float hold_MoveSpeed;
	
		public bool holding_T;
		
		public float holdNextTime;
		public float holdNextTime_D;
		public bool holdNext_T;
	
		public bool bipodding_T;
		
		public bool shakeGoOn;
		
		public bool bipod_T;
		public int bipod_G_T;
		
		public Color color_Default_Button;
	
		public void OnClick()
		{
		if (bipodding_T == false)
		((HitLook)camCL.GetComponent(typeof(HitLook))).fireIn_T = false;
		}
	
		public void OnPress( bool isPressed )
		{
			if (enabled)
			{
			
				if( isPressed == true && bipodding_T == false)
				{
					((HitLook)camCL.GetComponent(typeof(HitLook))).fireIn_T = true;
				
				//hold
					if (bipod_G_T == 0)
						{
						if (holdNext_T == false && holding_T == false) 
							if ( 	((Sight_UI)sight_UI.GetComponent(typeof(Sight_UI))).sight_Switch == true  )
								Hold_Breath();
						}
				
				//bipod	
							
					else
					if (bipod_G_T == 1)
					StartCoroutine(Holder());
			
				}
			
			}
		} // public void OnPress( bool isPressed )
	
		/// <summary>
		/// Subtracts frame time, so it measures seconds only if called every frame; with
		/// holdNextTime_D 2, the reset fires about two seconds after holdNext_T is set.
		/// </summary>
		public void HoldNextTimer()
		{	
			if (holdNextTime > 0 && holdNext_T == true)
			holdNextTime -= Time.deltaTime;
			if (holdNextTime <= 0 && holdNext_T == true)
			{
				holdNext_T = false;
    		shakeGoOn = false;
			holdTime = holdTime_Max;
			holdNextTime = holdNextTime_D;
			
			// Turns the collider back on so the button can be hit again.
			collider.enabled = true;
		 }
		}
	
		public IEnumerator ArrowMoveOn()
		{
			((UIPanelAlpha)arrow_Gp.GetComponent(typeof(UIPanelAlpha))).alpha = 1;
			
			yield return new WaitForSeconds(0.01f);
			
			// Arrows are collected only after the short wait, then each is told to display.
			Component[] arrows_Com = arrow_Gp.GetComponentsInChildren(typeof(Arrow_CL_UI));
			
			foreach (Component arrow in arrows_Com)
			((Arrow_CL_UI)arrow).Arrow_Display();
		}
	
	}
