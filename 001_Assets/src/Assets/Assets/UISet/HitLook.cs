/*
 * Casts a ray from cam through inputPos when no fire is in progress. On a hit, it stores the
 * rotation that faces the hit point, and Update slerps toward it.
 */
using UnityEngine;
using System.Collections;

public class HitLook : MonoBehaviour {

	public bool smoothmove_Switch;
	public float smoothmove_Speed;
	
	public Quaternion rotation;
	
	public Transform sightButton_Prefab;
	
	public Transform cam;
	
	public bool fireIn_T;
	
	public Vector3 inputPos;
	
	IEnumerator Start()
	{
		// Yielding the Find result waits one frame, null or not, before Sight_Button is looked up.
		yield return GameObject.Find("UI_2D");
		sightButton_Prefab = GameObject.Find("Sight_Button").transform;
	}
	
	// Update is called once per frame
	void Update () {
	
		if (smoothmove_Switch)
		HitRotation ();
	
	}
/////////////////////////////////////////////////////////////////////
	
	public void HitLookRay()
		{
			
		// Restarts the slerp factor so a new turn begins from the current rotation.
		smoothmove_Speed = 0;
		
		print("HitLook!!!");
		
			if (fireIn_T == false)
			{	        
				RaycastHit hit;
				
				Ray ray = cam.camera.ScreenPointToRay (inputPos);
				
				// Mask 2048 is 1 << 11, so only that layer counts, within 9999 units.
				if (Physics.Raycast (ray, out hit, 9999, 2048))
				{
				 print(hit.collider);
					
				 rotation = Quaternion.LookRotation(hit.point - transform.position);
				
				 cam.transform.localEulerAngles = Vector3.zero;
				 
				 smoothmove_Switch = true;
				
				}
			}
		} // public void HitLookRay()
		
		public void HitRotation()
		{
		
	//rotation
		transform.rotation =  Quaternion.Slerp(transform.rotation,rotation,smoothmove_Speed);
		
		// Grows by 2 per second, so it passes 1 after about 0.5 seconds and the next frame ends
		// the turn.
		if (smoothmove_Speed < 1)
		smoothmove_Speed += 2 * Time.deltaTime;
		else 
		smoothmove_Switch = false;
		
		}
		
}
