/*
 * Fires on click by starting the Fire coroutine on cam's fire component; the trigger field is
 * never checked.
 */
using UnityEngine;

[System.Serializable]
public class Fire_UI : MonoBehaviour
{

	public Trigger trigger = Trigger.OnClick;
	public GameObject cam;
	public GameObject camCL;
	public Color color_Default_Button;

	public virtual void OnClick ()
	{
		Action ();
	}

	public virtual void Action ()
	{
		((fire)cam.GetComponent (typeof(fire))).StartCoroutine ((((fire)cam.GetComponent (typeof(fire))).Fire ()));
		Debug.Log ("Fire!!!");
	}

}
