/*
 * Keyboard speed control: releasing T slows game time to one hundredth, and releasing G restores
 * normal speed.
 */
using System;
using UnityEngine;
	
[System.Serializable]
public class TimeCL : MonoBehaviour {
	public virtual void Start () {
	}

	public virtual void Update () {		
		if (Input.GetKeyUp(KeyCode.T))
			Time.timeScale  = 0.01F;
		if (Input.GetKeyUp(KeyCode.G))
			Time.timeScale  = 1;			
	}

	public virtual void Main () {
	}
}
