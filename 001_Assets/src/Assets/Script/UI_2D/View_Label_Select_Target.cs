/*
 * At start, points this object's UIViewport at the camera under the scene's UI_2D object. It uses
 * the View_TopLeft and View_BottomRight markers under GameOver_UI as its corners.
 */
using UnityEngine;

[System.Serializable]
public class View_Label_Select_Target : MonoBehaviour {
	public GameObject target;

	public virtual void Start () {
		// 主相机
		target = GameObject.Find("UI_2D");
		GetComponent<UIViewport>().sourceCamera = target.transform.Find("Camera").camera;

		GetComponent<UIViewport>().topLeft = target.transform.Find("Camera/Anchor/GameOver_UI/View_TopLeft");
		GetComponent<UIViewport>().bottomRight = target.transform.Find("Camera/Anchor/GameOver_UI/View_BottomRight");
		// Dragging the statistics panel's highlight sprite now moves this object's draggable
		// camera.
		target.transform.Find("Camera/Anchor/GameOver_UI/MissionState_UI/Statistics_Panel/SlicedSprite (Highlight)").GetComponent<UIDragCamera>().draggableCamera = GetComponent<UIDraggableCamera>();
	}

	public virtual void Update () {
	}

	public virtual void Main () {
	}
}
