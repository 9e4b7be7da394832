using UnityEngine;

// A game-over button ("Menu_Panel", "Next"): it takes touches only once the mission has activated it.
[System.Serializable()]
public class ui_Info : MonoBehaviour {

	public bool activation_T;

	public virtual void Update () {
		collider.enabled = activation_T;
	}
}
