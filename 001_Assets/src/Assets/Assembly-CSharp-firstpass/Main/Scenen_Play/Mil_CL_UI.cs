/*
 * Turns an NGUI button into a hold-to-repeat aim control. A press runs Action once, a one-second
 * hold switches on press_run, and Update then repeats Action every pressRate seconds until release
 * or click. Action forwards mil_Angle_CL to the GameManager's Mil_Angle and plays the click sound.
 */
using UnityEngine;
[System.Serializable]
public class Mil_CL_UI : MonoBehaviour
{
	public enum Trigger
	{
	OnClick, OnPress,OnRelease
	}
	public Trigger trigger = Trigger.OnClick;
	
	public GameObject gameManager;
	
	public string mil_Angle_CL = "null";
	
	public bool pressed = false;
	
	public bool press_run = false;
	
	public float pressRate = 0.5f;
	
	public float nextTime = 1;
	
	public float pressTimer;
	
	public bool pressTimer_T;
	
	public AudioClip audioClip;
	
	public float volume = 1;
		
	public float pitch = 1;


	// Use this for initialization
	public void Start ()
	
	{
	gameManager = GameObject.Find("GameManager");
	
	}

	// Update is called once per frame
	public void Update ()
	
	{	
		if(pressed == true) Press_Timer();
		
		if (press_run == true) MilRun();
	}
	
	public void OnClick()
	
	{
	
	if (trigger == Trigger.OnClick)
	
	{
	pressed = false;
	press_run = false;
	}
	}
	
	public void OnPress(bool isPressed)
	
	{  
       if (this.enabled)             //检查当前对象enable属性是否被选中（当前脚本是否被挂接）
	
	     if (isPressed)
	   {	
	   Action();
	   pressed = true;
	   pressTimer_T = true;
	   }
	     else		//松开(也包括拖出按钮后松开, 此时没有OnClick)
	   {
	   pressed = false;
	   press_run = false;
	   pressTimer = 0;
	   }

	}
	
	public void Action()
	
	{
	if (mil_Angle_CL == "UP") gameManager.GetComponent<Mil_Angle>().MilCL_UP();
	if (mil_Angle_CL == "DN") gameManager.GetComponent<Mil_Angle>().MilCL_DN();
	if (mil_Angle_CL == "LT") gameManager.GetComponent<Mil_Angle>().MilCL_LT();
	if (mil_Angle_CL == "RT") gameManager.GetComponent<Mil_Angle>().MilCL_RT();
	
	NGUITools.PlaySound(audioClip, volume, pitch);
	}
	
	public void MilRun()
	
	{	
	// A nextTime older than one pressRate is reset to the previous frame's time, so repeats start
	// now instead of catching up. At Time.time 10 with the default of 1, nextTime becomes 10 minus
	// deltaTime, Action runs once, and the next one follows about 0.5 s later.
	if((Time.time - pressRate) > nextTime)  nextTime = (Time.time - Time.deltaTime);
            
	for ( ; nextTime < Time.time ; nextTime += pressRate )
			
	Action();

	}
	
	public void Press_Timer()
	
	{	
		// pressTimer_T limits the delay to one run per press: after the 1 s hold it is cleared, so
		// the timer stops until the next press sets it again.
		if(pressTimer < 1 && pressTimer_T == true) pressTimer += Time.deltaTime;
		
		if(pressTimer >= 1 && pressTimer_T == true) 
				{
					pressTimer_T = false;
					press_run = true;
					pressTimer = 0;
				}
	
	}
}
