/*
 * Acts as an on-screen arrow button that, while held, turns the camera object at
 * Game_Cam/Shake_CL/Cam_CL by a fixed step each frame in the direction named by arrowTpye. OnPress
 * and OnClick set the pressed flag, Update reads it and calls Action, and Arrow_Display and
 * Arrow_Hide slide "Cross" buttons in and out.
 */
using UnityEngine;

[System.Serializable]
public class Arrow_CL_UI : MonoBehaviour {
	public Trigger trigger = Trigger.OnClick;

	public GameObject camCL;
	public string arrowTpye;
	public string transTpye;

	public bool pressed = false;
	public bool press_run = false;
	public float pressRate = 0.5f;
	public float nextTime = 1f; 

	public float pressTimer = 0;
	public bool pressTimer_T = false;

	/// <summary>
	/// 0.01 degrees per frame; Action does not scale it by deltaTime.
	/// </summary>
	public float movespeed = 0.2f / 20f;

	// Use this for initialization
	void Start () {
		// Action uses camCL with no null check, so this path must exist when Start runs.
		camCL = GameObject.Find ("Game_Cam/Shake_CL/Cam_CL");
	}
	
	// Update is called once per frame
	void Update () {
		if (pressed) {
			Action ();
		}
	}
	
	void OnClick () {
		pressed = false;
	}
	/// <summary>
	/// Any release, or a press while the component is disabled, clears the flag; OnClick clears it
	/// as well.
	/// </summary>
	void OnPress (bool isPressed) {
		if (enabled && isPressed != false) {
			pressed = true;
		}
		else {
			pressed = false;
		}
	}

	public void Arrow_Display () {
		if (transTpye == "Cross") {
			// Display adds +0.275 on y and Hide adds −0.275, each over 0.5 seconds, so calling
			// them in pairs returns the button to where it began.
			iTween.MoveAdd(gameObject, iTween.Hash("y", 0.275f, "time", 0.5f, "EaseType", "easeOutBack"));
		}
	}

	public void Arrow_Hide () {
		if (transTpye == "Cross") {
			iTween.MoveAdd(gameObject, iTween.Hash("y", -0.275f, "time", 0.5f, "EaseType", "easeOutQuart"));
		}
	}

	void Action () {
		// arrowTpye is matched against fixed strings and any other value does nothing. Up lowers
		// x, Dn raises x, Lt lowers y and Rt raises y.
		if (arrowTpye == "Up") {
			camCL.transform.localEulerAngles = new Vector3 (camCL.transform.localEulerAngles.x - movespeed,camCL.transform.localEulerAngles.y,camCL.transform.localEulerAngles.z);
		}
		if (arrowTpye == "Dn") {
			camCL.transform.localEulerAngles = new Vector3 (camCL.transform.localEulerAngles.x + movespeed,camCL.transform.localEulerAngles.y,camCL.transform.localEulerAngles.z);
		}
		if (arrowTpye == "Lt") {
			camCL.transform.localEulerAngles = new Vector3 (camCL.transform.localEulerAngles.x,camCL.transform.localEulerAngles.y - movespeed,camCL.transform.localEulerAngles.z);
		}
		if (arrowTpye == "Rt") {
			camCL.transform.localEulerAngles = new Vector3 (camCL.transform.localEulerAngles.x,camCL.transform.localEulerAngles.y + movespeed,camCL.transform.localEulerAngles.z);
		}

		if (arrowTpye == "LtUp") {
			// Diagonals apply yaw, then pitch as a second write that reads back the updated
			// angles, each by the full step.
			camCL.transform.localEulerAngles = new Vector3 (camCL.transform.localEulerAngles.x,camCL.transform.localEulerAngles.y - movespeed,camCL.transform.localEulerAngles.z);
			camCL.transform.localEulerAngles = new Vector3 (camCL.transform.localEulerAngles.x - movespeed,camCL.transform.localEulerAngles.y,camCL.transform.localEulerAngles.z);
		}
		if (arrowTpye == "RtUp") {
			camCL.transform.localEulerAngles = new Vector3 (camCL.transform.localEulerAngles.x,camCL.transform.localEulerAngles.y + movespeed,camCL.transform.localEulerAngles.z);
			camCL.transform.localEulerAngles = new Vector3 (camCL.transform.localEulerAngles.x - movespeed,camCL.transform.localEulerAngles.y,camCL.transform.localEulerAngles.z);
		}
		if (arrowTpye == "LtDn") {
			camCL.transform.localEulerAngles = new Vector3 (camCL.transform.localEulerAngles.x,camCL.transform.localEulerAngles.y - movespeed,camCL.transform.localEulerAngles.z);
			camCL.transform.localEulerAngles = new Vector3 (camCL.transform.localEulerAngles.x + movespeed,camCL.transform.localEulerAngles.y,camCL.transform.localEulerAngles.z);
		}
		if (arrowTpye == "RtDn") {
			camCL.transform.localEulerAngles = new Vector3 (camCL.transform.localEulerAngles.x,camCL.transform.localEulerAngles.y + movespeed,camCL.transform.localEulerAngles.z);
			camCL.transform.localEulerAngles = new Vector3 (camCL.transform.localEulerAngles.x + movespeed,camCL.transform.localEulerAngles.y,camCL.transform.localEulerAngles.z);
		}
	}
}
