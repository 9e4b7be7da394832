/*
 * Quits the application when clicked; Application.Quit has no effect inside the Unity editor.
 */
using System;
using UnityEngine;
[Serializable]
public class SC_Main_Button_Exit : MonoBehaviour
{
	public Trigger trigger;
	public SC_Main_Button_Exit(){
		trigger = Trigger.OnClick;}
	public void Start(){}
	public void Update(){}
	public void OnClick(){
		if(trigger == Trigger.OnClick)
			Action ();}
	public void Action(){
		Application.Quit();}}
