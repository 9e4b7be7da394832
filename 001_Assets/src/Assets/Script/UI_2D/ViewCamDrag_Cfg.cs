/*
 * At start, links this object's UIDragCamera to the draggable camera on the object named by cam
 * followed by "View_Camera".
 */
using UnityEngine;
	
[System.Serializable]
public class ViewCamDrag_Cfg : MonoBehaviour {
	public string cam;

	public virtual void Start () {
		GameObject viewCamera = GameObject.Find(cam + "View_Camera");
		GetComponent<UIDragCamera>().draggableCamera=viewCamera.GetComponent<UIDraggableCamera>();
	}

	public virtual void Update () {
	}

	public virtual void Main () {
	}
}
