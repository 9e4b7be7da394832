/*
 * A click starts the main manager's back animation, switches this starter off and asks an Android
 * activity to vibrate.
 */
using System;
using UnityEngine;


[System.Serializable]
public class TouchtoStart : MonoBehaviour {
	public Trigger trigger = Trigger.OnClick;
	public GameObject mainManager;

	public virtual void Start () {
		// Action relies on this name lookup having found the manager object.
		mainManager = GameObject.Find("MainSC_Manager");

	}

	public virtual void Update () {

	}

	public virtual void OnClick () {
		if (trigger == Trigger.OnClick) Action();
	}

	public virtual void Action () {
		// The coroutine runs on the manager, so it keeps going after this component is disabled.
		mainManager.GetComponent<SC_Main_Manager>().StartCoroutine(mainManager.GetComponent<SC_Main_Manager>().Main_Back_Anima());
		// Turning off the script and its collider stops further clicks from restarting the
		// animation.
		this.GetComponent<TouchtoStart>().enabled = false;
		collider.enabled = false;
		
		// The Android call goes through the activity's static currentActivity field.
		AndroidJavaClass unity = new AndroidJavaClass("com.TorlaNia.TargetInSight.AdMobTestActivity");
		AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
		currentActivity.Call("FireVibrate",new object[]{true});
	}

	public virtual void Main () {
	}
}
