/*
 * Slides a range card panel open or shut with iTween and keeps a paired button in the same state.
 * A click flips this object's open flag and copies it onto the component on rangeCard_Button. It
 * then starts the matching move coroutine on both objects, and each coroutine checks its own
 * object name to decide what to move.
 */
using System;
using System.Collections;
using UnityEngine;
[Serializable]
public class RangeCard_Button_UI : MonoBehaviour
{
	public Trigger trigger;
	public GameObject rangeCard_Button;
	public bool isopen_T;
	public RangeCard_Button_UI(){
		trigger = Trigger.OnClick;}
	public void Start(){}
	public void Update(){}
	public void OnClick(){
		if(trigger == Trigger.OnClick)
			Action ();}
	public void Action(){
		// The partner is given the new value instead of toggling itself, so the two flags cannot
		// drift apart.
		isopen_T = !isopen_T;
		((RangeCard_Button_UI)rangeCard_Button.GetComponent(typeof(RangeCard_Button_UI))).isopen_T = isopen_T;
		if(isopen_T){
			StartCoroutine(Itween_Move_Go());
			((RangeCard_Button_UI)rangeCard_Button.GetComponent(typeof(RangeCard_Button_UI))).StartCoroutine(((RangeCard_Button_UI)rangeCard_Button.GetComponent(typeof(RangeCard_Button_UI))).Itween_Move_Go());}
		else if(!isopen_T){
			StartCoroutine(Itween_Move_Back());
			((RangeCard_Button_UI)rangeCard_Button.GetComponent(typeof(RangeCard_Button_UI))).StartCoroutine(((RangeCard_Button_UI)rangeCard_Button.GetComponent(typeof(RangeCard_Button_UI))).Itween_Move_Back());}}
	public IEnumerator Itween_Move_Go(){
		if(name == "RangeCard_Button"){
			iTween.MoveAdd(gameObject, iTween.Hash("y", -0.1f, "time", 0.5f, "EaseType", "easeOutBack"));}
		if(name == "RangeCard_Button_UI"){
			iTween.MoveAdd(gameObject.transform.parent.gameObject, iTween.Hash("y", 1.95f, "time", 0.5f, "EaseType", "easeOutBack"));
			gameObject.collider.enabled=false;
			// The collider stays off for the same 0.5 s as the tween, so the panel cannot be
			// clicked again while it is moving.
			yield return new WaitForSeconds(0.5f);
			gameObject.collider.enabled=true;}}
	public IEnumerator Itween_Move_Back(){
		if(name == "RangeCard_Button"){
			iTween.MoveAdd(gameObject, iTween.Hash("y", 0.1f, "time", 0.5f, "EaseType", "easeOutBack"));}
		if(name == "RangeCard_Button_UI"){
			// These offsets are the exact negatives of those in Itween_Move_Go, so opening and
			// then closing puts each moved object back where it started.
			iTween.MoveAdd(gameObject.transform.parent.gameObject, iTween.Hash("y", -1.95f, "time", 0.5f, "EaseType", "easeOutBack"));
			gameObject.collider.enabled=false;
			yield return new WaitForSeconds(0.5f);
			gameObject.collider.enabled=true;}}}
