/*
 * Starts the Reload coroutine of the fire component on the camera at Game_Cam/Shake_CL/Cam_CL/Cam.
 * This happens on a click, or on press or release depending on trigger.
 */
using System;
using UnityEngine;
[Serializable]
public class Reload_UI : MonoBehaviour
{
	public Trigger trigger;
	public GameObject cam;
	public GameObject camCL;
	public Reload_UI(){
		trigger = Trigger.OnClick;}
	public void Start(){
		cam = GameObject.Find("Game_Cam/Shake_CL/Cam_CL/Cam");
		camCL = GameObject.Find("Game_Cam/Shake_CL/Cam_CL");}
	public void Update(){}
	public void OnClick(){
		Action ();}
	public void OnPress(bool isPressed){
		// A disabled component ignores presses.
		if(enabled){
			if((isPressed && trigger == Trigger.OnPress) || (!isPressed && trigger == Trigger.OnRelease))
				 Action();}}
	public void Action(){
		((fire)cam.GetComponent(typeof(fire))).StartCoroutine(((fire)cam.GetComponent(typeof(fire))).Reload());}}
