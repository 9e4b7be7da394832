/*
 * At start, finds three scene objects by the names in top, bot and cam. It then sets the child
 * View_Camera's UIViewport to use the first two as its corners and the third's camera as its
 * source.
 */
using UnityEngine;
	
[System.Serializable]
public class View_Cfg : MonoBehaviour {
	public string top;
	public string bot;
	public string cam;

	public virtual void Start () {
		GameObject topLeft = GameObject.Find(top);
		GameObject bottomRight = GameObject.Find(bot);
		GameObject iCam = GameObject.Find(cam);

		// The child is looked up again for each of the three assignments.
		transform.Find("View_Camera").GetComponent<UIViewport>().topLeft = topLeft.transform;
		transform.Find("View_Camera").GetComponent<UIViewport>().bottomRight = bottomRight.transform;
		transform.Find("View_Camera").GetComponent<UIViewport>().sourceCamera = iCam.camera;
	}

	public virtual void Update () {
	}

	public virtual void Main () {
	}
}
