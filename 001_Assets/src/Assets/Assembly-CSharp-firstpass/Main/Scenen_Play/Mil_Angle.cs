/*
 * Aims the Fire object in small steps from the arrow keys or from the UI buttons, and shows the
 * accumulated vertical and horizontal offsets on two NGUI labels. Each step turns Fire by
 * mil_Angle/10 degrees and moves a label by 0.1. While zeroing is true, Update applies a one-time
 * pitch offset of zeroing_N and removes it when zeroing turns false.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Mil_Angle : MonoBehaviour
{

	public float mil_Angle;

	public float zeroing_N;
	
	public bool zeroing;
	public bool zero_T;
	
	public GameObject fire_Prefab;
	
	public GameObject label_Mil_H_Prefab;
	
	public float label_Mil_H_Num;
	
	public GameObject label_Mil_V_Prefab;
	
	public float label_Mil_V_Num;

	/// <summary>
	/// Inspector-serialized values replace these defaults after construction.
	/// </summary>
	public Mil_Angle()
	
	{
	mil_Angle = 0.11f;
	zeroing_N = 0.28f;
	}


	// Use this for initialization
	public IEnumerator Start ()
	
	{
	fire_Prefab = GameObject.Find("Fire");
	
	label_Mil_H_Prefab = GameObject.Find("Label_Mil_H_Num");
	
	label_Mil_V_Prefab = GameObject.Find("Label_Mil_V_Num");
	
	// Yielding an object that is not a yield instruction waits one frame. zeroing_N is then read
	// from the bullet's Bullet_Ray_G, replacing the 0.28 default.
	yield return GetComponent<GameManage>().main_Bullet;
	
	zeroing_N = GetComponent<GameManage>().main_Bullet.GetComponent<Bullet_Ray_G>().zeroing;
	}
	
	// Update is called once per frame
	public void Update ()
	
	{
	
		// zero_T records whether the offset is applied. It is subtracted once on the frame zeroing
		// turns on and added once when zeroing turns off, which cancels out while zeroing_N is
		// unchanged.
		if (zeroing == true)
       {
       if (zero_T == false)
       {
		Vector3 angles =fire_Prefab.transform.localEulerAngles;angles.x=fire_Prefab.transform.localEulerAngles.x - zeroing_N;fire_Prefab.transform.localEulerAngles = angles;	
	    zero_T = true;		
 	    }		
       }
	   else if (zero_T == true)
       {
	   Vector3 angles =fire_Prefab.transform.localEulerAngles;angles.x=fire_Prefab.transform.localEulerAngles.x + zeroing_N;fire_Prefab.transform.localEulerAngles = angles;	
	    zero_T = false;
	   }

		if (Input.GetKeyUp(KeyCode.UpArrow))
		
		MilCL_UP();
		if (Input.GetKeyUp(KeyCode.DownArrow))
		
		MilCL_DN();
		if (Input.GetKeyUp(KeyCode.LeftArrow))
		
		MilCL_LT();
		if (Input.GetKeyUp(KeyCode.RightArrow))
		
		MilCL_RT();
		
		label_Mil_H_Prefab.GetComponent<UILabel>().text = label_Mil_H_Num.ToString("f1");
		
		label_Mil_V_Prefab.GetComponent<UILabel>().text = label_Mil_V_Num.ToString("f1");
	
	}
	
	public void MilCL_UP()
	
	{
	// With mil_Angle at 0.11 each step is 0.011 degrees, so three UP presses lower x by 0.033 and
	// raise the vertical label to 0.3, which f1 shows with one decimal.
	Vector3 angles =fire_Prefab.transform.localEulerAngles;angles.x=fire_Prefab.transform.localEulerAngles.x - mil_Angle/10;fire_Prefab.transform.localEulerAngles = angles;
	
  	label_Mil_V_Num = label_Mil_V_Num + 0.1f;
	}
	
	public void MilCL_DN()
	
	{
	Vector3 angles =fire_Prefab.transform.localEulerAngles;angles.x=fire_Prefab.transform.localEulerAngles.x + mil_Angle/10;fire_Prefab.transform.localEulerAngles = angles;
	
  	label_Mil_V_Num = label_Mil_V_Num - 0.1f;
	}
	
	public void MilCL_LT()
	
	{
	Vector3 angles =fire_Prefab.transform.localEulerAngles;angles.y=fire_Prefab.transform.localEulerAngles.y - mil_Angle/10;fire_Prefab.transform.localEulerAngles = angles;
	
	label_Mil_H_Num = label_Mil_H_Num - 0.1f;
	}
	
	public void MilCL_RT()
	
	{
	Vector3 angles =fire_Prefab.transform.localEulerAngles;angles.y=fire_Prefab.transform.localEulerAngles.y + mil_Angle/10;fire_Prefab.transform.localEulerAngles = angles;
	
	label_Mil_H_Num = label_Mil_H_Num + 0.1f;
	}	
}
