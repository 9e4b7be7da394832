/*
 * Flips zero_T each time the chosen trigger fires. OnClick fires on a click, OnPress on a press
 * and OnRelease on a release.
 */
using UnityEngine;

[System.Serializable]
public class Zeroing_UI : MonoBehaviour {
	public Trigger trigger = Trigger.OnClick;
	public Color color_Default_Button;
	
	public bool zero_T;
	public GameObject mil_button_panel;

	public virtual void OnClick () {
		if (trigger == Trigger.OnClick) Action();
	}

	public virtual void OnPress (bool isPressed) {
		// Presses and releases are ignored while the component is disabled, but the click path has
		// no such check.
		if(enabled)
			if  ( (isPressed && trigger == Trigger.OnPress) || (!isPressed && trigger == Trigger.OnRelease)) Action();
	}

	public virtual void Action () {
		zero_T = !zero_T;
	}

	public virtual void Main () {
	}
}
