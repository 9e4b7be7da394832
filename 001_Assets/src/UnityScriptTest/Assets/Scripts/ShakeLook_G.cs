using UnityEngine;
using System.Collections;

/**
This script creates a looking shaking effect in a view.
Similar to the other looking ones but it's shorter and more consistent.
*/

[System.Serializable]
public class ShakeLook_G : MonoBehaviour {
public float shakeXMin;
public float shakeXMax = 0.35f;
public float shakeYMin = -0.2f;
public float shakeYMax = 0.2f;
public float shakeTimer = 2;
public float shakechangeTimer;
public float shakeX = 0.25f;
public float shakeY = 0.25f;

public virtual void  Start() {
		// The first new pick comes after shakeTimer*2 s (4 by default). Until then the 0.25
		// defaults apply.
		shakechangeTimer = shakeTimer*2;
	}

public virtual void  Update() {
		iTween.RotateAdd(gameObject, new Hashtable{{"x" , shakeX}, {"y",shakeY}, {"time", 2 }, {"looptype","pingPong " }, {"easetype","easeInOutQuad"}});
		ShakeChange();
	}
	
	
	
public virtual void  ShakeChange() {
		if (shakechangeTimer > 0) shakechangeTimer -= Time.deltaTime;
		// Every shakeTimer*2 s, new amounts are drawn: x between shakeXMin and shakeXMax, y
		// between -0.2 and 0.2 by default.
		if (shakechangeTimer <= 0){
			shakeX = Random.Range(shakeXMin,shakeXMax);
			shakeY = Random.Range(shakeYMin, shakeYMax);
			shakechangeTimer = shakeTimer*2;
		}		
	}
}
