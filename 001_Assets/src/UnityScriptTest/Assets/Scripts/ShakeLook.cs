/*
 * Gives an object a slow random wobble by overwriting its local x and y rotation every frame. Each
 * axis eases over 2 s from its previous target angle to a new random one between rangeSeedMin and
 * rangeSeedMax degrees. The sign applied flips whenever a new target is picked.
 */
using UnityEngine;

/**
This script creates a looking shaking effect in a view.
It is meanant to be applied to a GameObject of some sort and
target the camera.
*/

[System.Serializable]
public class ShakeLook : MonoBehaviour {
public int timeSeedMin = 2;
public int timeSeedMax = 4;
public float rangeSeedMin  ;
public float rangeSeedMax  = 0.05f;
public float gapXTime  ;
public float gapYTime  ;
public bool israndomX_T = true;
public bool israndomY_T = true;

public float movespeedX1 = 0.025f;
public float movespeedX2 ;
public float movespeedY1 = 0.025f;
public float movespeedY2 ;
public float moveX;
public float moveY;
public float smoothTimeX;
public float smoothTimeY;
public float a;
public float b;
public  bool smoothX_T;
public bool smoothY_T;

public virtual void  Start() {}

/// <summary>
/// Any x and y rotation set elsewhere is replaced here each frame.
/// </summary>
public virtual void  Update() {
		Vector3 tempAngles;
		if (israndomX_T) {
			tempAngles = transform.localEulerAngles;
			tempAngles.x = moveX;
			transform.localEulerAngles = tempAngles;
		}
		else {
			tempAngles = transform.localEulerAngles;
			tempAngles.x = -moveX;
			transform.localEulerAngles = tempAngles;
		}
		
		if (israndomY_T) {
			tempAngles = transform.localEulerAngles;
			tempAngles.y = moveY;
			transform.localEulerAngles = tempAngles;
			}
		else {
			tempAngles = transform.localEulerAngles;
			tempAngles.y = -moveY;
			transform.localEulerAngles = tempAngles;
		}
		RandomTimeX();
		RandomTimeY();
	}
	
	/**
	*渐变随机移动相关功能
	*/
public virtual void  RandomTimeX() {
		// Worked case: gapXTime starts at 0, so the first call picks a target at once. Then a is
		// 1/2, so smoothTimeX goes from 0 to 1 over 2 s, and moveX eases, say, from 0.025 to 0.04.
		if (gapXTime > 0) {
			gapXTime -= Time.deltaTime;
			
			smoothTimeX += a * Time.deltaTime;
			moveX = Mathf.SmoothStep(movespeedX2, movespeedX1, smoothTimeX);			
		}
		if(gapXTime <= 0) {
				movespeedX2 = movespeedX1;
				movespeedX1 = Random.Range(rangeSeedMin, rangeSeedMax);
				smoothTimeX = 0;
				gapXTime = 2;
				israndomX_T = !israndomX_T;
			a = 1/gapXTime;
		}
	}

/// <summary>
/// Same cycle as the x axis, driven by b and gapYTime.
/// </summary>
public virtual void  RandomTimeY() {
		if (gapYTime > 0) {
			gapYTime -= Time.deltaTime;
			
			smoothTimeY += b*Time.deltaTime;
			moveY = Mathf.SmoothStep(movespeedY2, movespeedY1, smoothTimeY);			
		}
		if(gapYTime <= 0) {
				movespeedY2 = movespeedY1;
				movespeedY1 = Random.Range(rangeSeedMin, rangeSeedMax);
				smoothTimeY = 0;
				gapYTime = 2;
				israndomY_T = !israndomY_T;
			b = 1/gapYTime;
		}
	}
}
