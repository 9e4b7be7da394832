/*
 * Sways this object around its starting local pose every frame from tilt input: the accelerometer
 * on Android, and the Horizontal and Vertical axes elsewhere. SwayPosition offsets the local
 * position within ±maxAmount and eases toward that offset. SwayRotation smooths a tilt value and
 * rolls the object by a fixed angle once that value passes limit. Start records the rest pose that
 * both methods measure from, so it must run before either of them.
 */
using System;
using UnityEngine;
[Serializable]
public class GunMovement : MonoBehaviour
{
	public float amount;
	public float maxAmount;
	public float smooth;
	public float dir_Correct_x;
	public float dir_Correct_y;
	public float dir_Correct_z;
	private Vector3 defPosition;
	private Quaternion defRotation;
	public float Angle;
	public float limit;
	public float speed;
	private Quaternion dest;
	private float dir;
	public float walkBobbingSpeed;
	public float runBobbingSpeed;
	public float walkBobbingAmount;
	public float runBobbingAmount;
	public float aimBobbingAmount;
	private float curBobSpeed;
	private float curBobAmount;
	private float midpoint;
	private float timer;
	public float newPointX;
	public float newPointY;
	public float newPointZ;
	public float newRotPointX;
	public float newRotPointY;
	public float newRotPointZ;
	private float defPointX;
	private float defPointY;
	private float defPointZ;
	private float defRotPointX;
	private float defRotPointY;
	private float defRotPointZ;
	public Transform rotPoint;
	public float dampVelocity;
	public GunMovement()
	{
		amount = 0.0075f;
		maxAmount = 0.0075f;
		smooth = 6;
		Angle = 5;
		limit = 0.3f;
		speed = 400;
		walkBobbingSpeed = 0.2f;
		runBobbingSpeed = 0.3f;
		walkBobbingAmount = 0.02f;
		runBobbingAmount = 0.06f;
		aimBobbingAmount = 0.005f;
		newPointX =  - 0.5f;
		newPointZ =  - 0.05f;
		newRotPointX =  - 10;
		newRotPointY =  - 70;
		newRotPointZ = 10;
		defPointX = 0.2f;
		defPointY =  - 0.15f;
		defPointZ = 0.6f;
		dampVelocity = 5;
	}
	
	public virtual void  Start()
	{
		// rotPoint is set to this object's own transform.
		rotPoint = transform;
		defPosition = transform.localPosition;
		defRotation = transform.localRotation;
		//set the curBobSpeed variable to walkBobbingSpeed
		curBobSpeed = walkBobbingSpeed;
		//set the curBobAmount variable to walkBobbingAmount
		curBobAmount = walkBobbingAmount;
		//Set the midpoint to the y default position of the gun
		midpoint = transform.localPosition.y;
	}
	
	public virtual void  Update()
	{
		SwayPosition();
		//sway the rotation
		SwayRotation();
	}
	
	public virtual  void  SwayPosition()
	{
		float moveX;
		float moveY;
		if (Application.platform == RuntimePlatform.Android)
		{
			// Accelerometer readings are negated when device z is negative, and the dir_Correct
			// values are subtracted as a neutral-tilt offset. For example, x of 0.8 with no
			// correction and amount 0.0075 gives 0.006.
			if (!(Input.acceleration.z < 0))
			{
				moveX = (Input.acceleration.x - dir_Correct_x) * amount;
				moveY = (Input.acceleration.y - dir_Correct_y) * amount;
			}
			else
			{
				moveX = -(Input.acceleration.x - dir_Correct_x) * amount;
				moveY = -(Input.acceleration.y - dir_Correct_y) * amount;
			}
		}
		else
		{
			// The axes are negated, so a full press of 1 moves -0.0075, which is exactly at the
			// default clamp.
			moveX = -Input.GetAxis("Horizontal") * amount;
			moveY = -Input.GetAxis("Vertical") * amount;
		}
		// These negated comparisons also catch NaN, which fails every comparison and is therefore
		// clamped to maxAmount.
		if (!(moveX <= maxAmount))
			moveX = maxAmount;
		if (!(moveX >=  - maxAmount))
			moveX =  - maxAmount;
		if (!(moveY <= maxAmount))
			moveY = maxAmount;
		if (!(moveY >=  - maxAmount))
			moveY =  - maxAmount;
		//Select the gun position
		Vector3 finalPosition = new Vector3(defPosition.x + moveX, defPosition.y + moveY, defPosition.z);
		// Each frame closes smooth times the frame time of the remaining gap, so 6 at 60 fps moves
		// 10% of the way.
		transform.localPosition = Vector3.Lerp(transform.localPosition, finalPosition, Time.deltaTime * smooth);
	}
	
	public virtual  void  SwayRotation()
	{
		if (Application.platform == RuntimePlatform.Android)
		{
			// All_Rig uses a gain of 0.25, while other objects use 5 and flip sign on the opposite
			// z condition. speed 400 times the frame time exceeds 1 at common frame rates, and
			// Mathf.Lerp clamps that to 1, so dir jumps straight to its target. Off Android, dir
			// for All_Rig is never updated.
			if (name == "All_Rig")
				if (!(Input.acceleration.z < 0))
					dir = Mathf.Lerp(dir, (Input.acceleration.x - dir_Correct_x) * 0.25f, speed * Time.deltaTime);
				else
					dir = Mathf.Lerp(dir, -(Input.acceleration.x - dir_Correct_x) * 0.25f, speed * Time.deltaTime);
			else
				if (!(- Input.acceleration.z < 0))
				dir = Mathf.Lerp(dir, (Input.acceleration.x - dir_Correct_x) * 5, speed * Time.deltaTime);
			else
				dir = Mathf.Lerp(dir, -(Input.acceleration.x - dir_Correct_x) * 5, speed * Time.deltaTime);
		}
		else
			if (name != "All_Rig")
			dir = Mathf.Lerp(dir, Input.GetAxis("Horizontal") * 5, speed * Time.deltaTime);
		// The target restarts from the rest rotation each frame. It rolls -Angle when dir is above
		// limit, +Angle when below -limit, and not at all in between; for example, dir 0.5 against
		// limit 0.3 gives -5°.
		dest = defRotation;
		//Tilt the gun
		if (!(dir <= limit))
			dest *= Quaternion.Euler(0, 0, -Angle);
		// The turn rate is Angle degrees per second, so the full 5° tilt takes one second.
		if (!(dir >=  - limit))
			dest *= Quaternion.Euler(0, 0, Angle);
		//Rotate the gun
		transform.localRotation = Quaternion.RotateTowards(transform.localRotation, dest, Angle * Time.deltaTime);
	}
	
	public virtual  void  Main()
	{
	}
}
