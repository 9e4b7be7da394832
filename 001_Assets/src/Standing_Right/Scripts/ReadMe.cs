/*
 * Finds ReadMe_Panel at start and makes it fully visible on any click, without checking trigger.
 */
using System;
using UnityEngine;
[Serializable]
public class ReadMe : MonoBehaviour
{
	public Trigger trigger;
	public GameObject readMe_Panel;
	public ReadMe(){
		trigger = Trigger.OnClick;}
	public void Start(){
		readMe_Panel = GameObject.Find("ReadMe_Panel");}
	public void Update(){}
	public void OnClick(){
		Action ();}
	public void Action(){
		((UIPanelAlpha)readMe_Panel.GetComponent(typeof(UIPanelAlpha))).alpha = 1;}}
