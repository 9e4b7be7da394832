/*
 * Chooses a level group on the main menu by storing group_Num on the main manager and then calling
 * its Group_Button_CL.
 */
using System;
using UnityEngine;
[Serializable]
public class SC_Main_Button_Menu : MonoBehaviour
{
	public Trigger trigger;
	public GameObject mainManager;
	public int group_Num;
	public SC_Main_Button_Menu(){
		trigger = Trigger.OnClick;}
	public void Start(){
		mainManager = GameObject.Find("MainSC_Manager");}
	public void Update(){}
	public void OnClick(){
		if(trigger == Trigger.OnClick)
			Action();
	}
	public void Action(){
		((SC_Main_Manager)mainManager.GetComponent(typeof(SC_Main_Manager))).group_Num = group_Num;
		((SC_Main_Manager)mainManager.GetComponent(typeof(SC_Main_Manager))).Group_Button_CL();}}
