/*
 * Turns this object's local rotation from device tilt on Android and from W, A, S and D elsewhere,
 * changing pitch (x) and yaw (y) a little each frame. Start picks the step size by platform and
 * Update applies it. Each step is gated by an angle window, so both axes stay in a band of about
 * 30 degrees either side of zero, read across the 0/360 wrap.
 */
using UnityEngine;

[System.Serializable]
public class AccelerationLook : MonoBehaviour {
	public GameObject gameManager;
	public float movespeed = 50;

	/// <summary>
	/// Offsets subtracted from the accelerometer reading on each axis, so a chosen resting tilt
	/// reads as no motion.
	/// </summary>
	public float dir_Correct_x;
	public float dir_Correct_y;
	public float dir_Correct_z;

	// Use this for initialization
	void Start () {
		// Overrides any value set in the Inspector: 100 on Android, 50 elsewhere.
		if (Application.platform == RuntimePlatform.Android) {
			movespeed = 100;
		} else {
			movespeed = 50;
		}
	
	}
	
	// Update is called once per frame
	void Update () {

		if (Application.platform == RuntimePlatform.Android) {
			Vector3 dir = Vector3.zero;
	
			dir.z = Input.acceleration.z - dir_Correct_z;
			dir.y = Input.acceleration.y - dir_Correct_y;
			dir.x = Input.acceleration.x - dir_Correct_x;
	
			// Caps the tilt vector at length 1, so one frame turns by at most movespeed times
			// deltaTime degrees, for example 100 × 0.02 = 2 degrees.
			if (dir.sqrMagnitude > 1)
					dir.Normalize ();
			
			dir *= Time.deltaTime;
	
			// The sign of the z reading flips which way x and y tilt turn the object; the z > 0
			// block below mirrors this one with opposite signs.
			if (Input.acceleration.z < 0) {
				if (dir.x < 0) {
					// Euler angles read back in 0..360. Lowering yaw is allowed while y is under
					// 180 or over 330, so it stops near 330 (−30); raising it is allowed while y
					// is under 30 or over 180. The check comes before the step, so an angle can
					// pass the edge by one step.
					if ((transform.localEulerAngles.y < 180) || (transform.localEulerAngles.y > 330)) {
						transform.localEulerAngles = new Vector3 (
							transform.localEulerAngles.x,
							transform.localEulerAngles.y + dir.x * movespeed,
							transform.localEulerAngles.z);
					}
				}
				if (dir.x >= 0) {
					if ((transform.localEulerAngles.y < 30) || (transform.localEulerAngles.y > 180)) {
						transform.localEulerAngles = new Vector3 (
							transform.localEulerAngles.x,
							transform.localEulerAngles.y + dir.x * movespeed,
							transform.localEulerAngles.z);
					}
				}
	
				if (dir.y < 0) {
					if ((transform.localEulerAngles.x < 30) || (transform.localEulerAngles.x > 180)) {
						transform.localEulerAngles = new Vector3 (transform.localEulerAngles.x - dir.y * movespeed, transform.localEulerAngles.y, transform.localEulerAngles.z);
					}
				}
				if (dir.y >= 0) {
					if ((transform.localEulerAngles.x < 180) || (transform.localEulerAngles.x > 330)) {
						transform.localEulerAngles = new Vector3 (transform.localEulerAngles.x - dir.y * movespeed, transform.localEulerAngles.y, transform.localEulerAngles.z);
					}
				}
			}
	
			if (Input.acceleration.z > 0f) {
				if (dir.x < 0) {
					if ((transform.localEulerAngles.y < 30) || (transform.localEulerAngles.y > 180)) {
						transform.localEulerAngles = new Vector3 (transform.localEulerAngles.x, transform.localEulerAngles.y - dir.x * movespeed, transform.localEulerAngles.z);
					}
				}
				if (dir.x >= 0) {
					if ((transform.localEulerAngles.y < 180) || (transform.localEulerAngles.y > 330)) {
						transform.localEulerAngles = new Vector3 (transform.localEulerAngles.x, transform.localEulerAngles.y - dir.x * movespeed, transform.localEulerAngles.z);
					}
				}
	
				if (dir.y < 0) {
					if ((transform.localEulerAngles.x < 180) || (transform.localEulerAngles.x > 330)) {
						transform.localEulerAngles = new Vector3 (transform.localEulerAngles.x + dir.y * movespeed, transform.localEulerAngles.y, transform.localEulerAngles.z);
					}
				}
				if (dir.y >= 0) {
					if ((transform.localEulerAngles.x < 30) || (transform.localEulerAngles.x > 180)) {
						transform.localEulerAngles = new Vector3 (transform.localEulerAngles.x + dir.y * movespeed, transform.localEulerAngles.y, transform.localEulerAngles.z);
					}
				}
			}	
		} else {
				
			// Keyboard steps are movespeed × 0.01 degrees per frame, 0.5 with movespeed 50, not
			// scaled by deltaTime, so the turn rate follows the frame rate. W and S change pitch,
			// A and D change yaw, inside the same windows as tilt.
			if (Input.GetKey(KeyCode.W)) {
				if ((transform.localEulerAngles.x < 180) || (transform.localEulerAngles.x > 330)) {
					transform.localEulerAngles = new Vector3 (transform.localEulerAngles.x - movespeed * 0.01f, transform.localEulerAngles.y, transform.localEulerAngles.z);
				}
			}
			if (Input.GetKey(KeyCode.S)) {
				if ((transform.localEulerAngles.x < 30) || (transform.localEulerAngles.x > 180)) {
					transform.localEulerAngles = new Vector3 (transform.localEulerAngles.x + movespeed * 0.01f, transform.localEulerAngles.y, transform.localEulerAngles.z);
				}
			}

			if (Input.GetKey(KeyCode.A)) {
				if ((transform.localEulerAngles.y < 180) || (transform.localEulerAngles.y > 330)) {
					transform.localEulerAngles = new Vector3 (transform.localEulerAngles.x, transform.localEulerAngles.y - movespeed * 0.01f, transform.localEulerAngles.z);
				}
			}
			if (Input.GetKey(KeyCode.D)) {
				if ((transform.localEulerAngles.y < 30) || (transform.localEulerAngles.y > 180)) {
					transform.localEulerAngles = new Vector3 (transform.localEulerAngles.x, transform.localEulerAngles.y + movespeed * 0.01f, transform.localEulerAngles.z);
				}
			}
		}
	}
}
