using UnityEngine;

[System.Serializable]
public class Bullet_Sprite : MonoBehaviour {
	public Transform cam;
	// Use this for initialization
	public virtual void Start () {
		
	}
	
	// Update is called once per frame
	public virtual void Update () {
		// Turns the sprite toward cam every frame; cam must be assigned.
		transform.LookAt(cam);
	}
	public virtual void Main () {}
}
