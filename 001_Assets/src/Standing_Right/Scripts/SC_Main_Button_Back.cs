/*
 * Sends the main manager back a screen, either from a click or when the Escape key is released. It
 * first copies start_Button_T into the manager's startGame_T.
 */
using System;
using UnityEngine;
[Serializable]
public class SC_Main_Button_Back : MonoBehaviour
{
	public Trigger trigger;
	public GameObject mainManager;
	public GameObject group;
	public GameObject level;
	public bool start_Button_T;
	public SC_Main_Button_Back(){
		trigger = Trigger.OnClick;}
	public void Start(){
		mainManager = GameObject.Find("MainSC_Manager");}
	public void Update(){
		// Only instances whose start_Button_T is false respond to Escape.
		if(Input.GetKeyUp(KeyCode.Escape) && !start_Button_T)
			Action();}
	public void OnClick(){
		if(trigger == Trigger.OnClick)
			Action ();}
	public void Action(){
		((SC_Main_Manager)mainManager.GetComponent(typeof(SC_Main_Manager))).startGame_T = start_Button_T;
		((SC_Main_Manager)mainManager.GetComponent(typeof(SC_Main_Manager))).Main_SC2_Back_CL();}}
