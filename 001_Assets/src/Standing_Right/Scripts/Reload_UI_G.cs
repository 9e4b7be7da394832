/*
 * Turns a mouse swipe into a reload while the fire component on the same object has fire_T set. It
 * uses this object's camera to measure the drag in viewport units.
 */
using System;
using UnityEngine;
[Serializable]
public class Reload_UI_G : MonoBehaviour
{
	public GameObject SightUI;
	public Vector3 downPoint3;
	public Vector3 upPoint3;
	public float dist;
	public bool inputDown;
	public bool inputUp;
	public Reload_UI_G(){}
	public void Start(){
		SightUI = GameObject.Find("Sight_Button");}
	public void Update(){
		ReloadG();}
	public void ReloadG(){
		if(((fire)GetComponent(typeof(fire))).fire_T){
			if(Input.GetMouseButtonDown(0)){
				downPoint3 = camera.ScreenToViewportPoint(Input.mousePosition);
				inputDown = true;
				Debug.Log("ButtonDown "+downPoint3);}
			if(Input.GetMouseButtonUp(0)){
				upPoint3 = camera.ScreenToViewportPoint(Input.mousePosition);
				inputUp = true;
				Debug.Log("ButtonUp " + upPoint3);
				// Straight-line drag length in viewport space, ignoring z. For example, a drag
				// from (0.2, 0.5) to (0.6, 0.5) gives 0.4, which passes the 0.3 threshold.
				dist = Mathf.Sqrt(Mathf.Pow(downPoint3.x - upPoint3.x, 2.0f) + Mathf.Pow(downPoint3.y - upPoint3.y, 2.0f));
				if(!(dist < 0.3f) && inputDown && inputUp){
					((Sight_UI)SightUI.GetComponent(typeof(Sight_UI))).StartCoroutine(((Sight_UI)SightUI.GetComponent(typeof(Sight_UI))).Action());
					((fire)GetComponent(typeof(fire))).StartCoroutine(((fire)GetComponent(typeof(fire))).Reload());
					((Sight_UI)SightUI.GetComponent(typeof(Sight_UI))).reloadTextUI_T = false;}
				// State is cleared after every release, whether or not a reload started, so each
				// swipe needs a new press.
				inputDown = false;
				inputUp = false;
				Debug.Log("Distance :" + dist);
				upPoint3 = Vector3.zero;
				downPoint3 = Vector3.zero;
				dist = 0;}}}}
