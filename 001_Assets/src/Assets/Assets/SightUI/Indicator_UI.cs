/*
 * Animates an indicator with iTween. Three methods start scale and move tweens that repeat until
 * Itween_Del removes them. Four coroutines, run with StartCoroutine, each turn Cam_CL to a target
 * angle over 3 seconds. Meanwhile, each tips the indicator by 45 degrees and then back to 0.
 */
using UnityEngine;
using System.Collections;

public class Indicator_UI : MonoBehaviour
{
	void Start ()
	{
	
	}
	
	void Update ()
	{
	
	}
	
	public void Itween_Del()
	{
		// GetComponentsInChildren includes this object, so its own tweens are destroyed too.
		foreach (Component tween in GetComponentsInChildren(typeof(iTween)))
			Destroy(tween);
	}
	
	public void Itween_PP()
	{
		// Adds 0.01 to the x and y scale over 0.5 seconds, ping-ponging.
		iTween.ScaleAdd(gameObject, iTween.Hash("x", 0.01f,"y", 0.01f,"time", 0.5f, "easeType", "linear", 
        "looptype", "pingPong")); 
	}
	
	public void Itween_Loop()
	{
		// Adds 0.1 to the scale over 1 second and repeats.
		iTween.ScaleAdd(gameObject, iTween.Hash("x", 0.1f,"y", 0.1f,"time", 1, "easeType", "linear", 
        "looptype", "loop")); 
	}
	
	public void Itween_Move()
	{
		// Moves to x 0.75, y 0.15 over 1 second after a 0.5 second delay, and repeats.
		iTween.MoveTo(gameObject, iTween.Hash("x", 0.75f,"y", 0.15f, "time", 1, "easeType", "easeInOutBack", 
        "looptype", "loop", "delay", 0.5f)); 
	}
	
	public IEnumerator Itween_Rot_X_Up()
	{
		GameObject camCL = GameObject.Find("Cam_CL");
		
	iTween.RotateTo(camCL,  iTween.Hash("x", -15f,"time", 3, "easeType", "easeOutBack")); 
		
    iTween.RotateTo(gameObject, iTween.Hash("x", 45f,"time", 1.5f, "easeType", "easeOutBack")); 
    
    // The indicator reaches 45 as this wait ends and returns within 1 more second, at 2.5 seconds,
    // before the camera's 3 second turn ends.
    yield return new WaitForSeconds(1.5f);
    
	iTween.RotateTo(gameObject,  iTween.Hash("x", 0f,"time", 1, "easeType", "easeOutBack"));
	
	}
	
	public IEnumerator Itween_Rot_X_Dn()
	{
		GameObject camCL = GameObject.Find("Cam_CL");
	iTween.RotateTo(camCL,  iTween.Hash("x", 0f,"time", 3, "easeType", "easeOutBack")); 

    iTween.RotateTo(gameObject, iTween.Hash("x", -45f,"time", 1.5f, "easeType", "easeOutBack")); 
    
    yield return new WaitForSeconds(1.5f);
    
	iTween.RotateTo(gameObject,  iTween.Hash("x", 0f,"time", 1, "easeType", "easeOutBack"));
	
	}
	
	public IEnumerator Itween_Rot_Y_Lt()
	{
		GameObject camCL = GameObject.Find("Cam_CL");
	iTween.RotateTo(camCL, iTween.Hash("y", -15f,"time", 3, "easeType", "easeOutBack")); 

    iTween.RotateTo(gameObject, iTween.Hash("y", 45f,"time", 1.5f, "easeType", "easeOutBack")); 
    
    yield return new WaitForSeconds(1.5f);
    
	iTween.RotateTo(gameObject, iTween.Hash("y", 0f,"time", 1, "easeType", "easeOutBack"));
	
	}
	
	public IEnumerator Itween_Rot_Y_Rt()
	{
		GameObject camCL = GameObject.Find("Cam_CL");
	iTween.RotateTo(camCL,  iTween.Hash("y", 0f,"time", 3, "easeType", "easeOutBack")); 

    iTween.RotateTo(gameObject,  iTween.Hash("y", -45f,"time", 1.5f, "easeType", "easeOutBack")); 
    
    yield return new WaitForSeconds(1.5f);
    
	iTween.RotateTo(gameObject,  iTween.Hash("y", 0f,"time", 1, "easeType", "easeOutBack"));
	
	}
	
}
