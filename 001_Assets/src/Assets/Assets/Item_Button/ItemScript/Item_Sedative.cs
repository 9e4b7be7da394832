/*
 * Holds X and Y shake ranges and a shake timer; Start and Update do nothing.
 */
using UnityEngine;

public class Item_Sedative : MonoBehaviour {
	
	public float shakeXMin;
	public float shakeXMax = 0.35f;
	public float shakeYMin = -0.2f;
	public float shakeYMax = 0.2f;
	
	public float shakeTimer = 2;
	
	public void Start ()
	{
	
	}

	public void Update ()
	{
	
	}
}
