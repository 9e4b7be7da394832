/*
 * A click passes label_Num to UniDDatabaseCs to be stored in the given database asset.
 */
using System;
using UnityEngine;
		
[System.Serializable]
public class VolumeSwitch : MonoBehaviour {
	public Trigger trigger = Trigger.OnClick;
	public TextAsset ddatabase;
	public GameObject cheakBox_Back;
	public int label_Num;

	public virtual void Update () {
	}

	public virtual void OnClick () {
		if (trigger == Trigger.OnClick)
			Action(label_Num);
	}

	/// <summary>
	/// status is an int and is widened to a float for the call, together with the fixed arguments 2
	/// and 18.
	/// </summary>
	public virtual void Action (int status) {
		UniDDatabaseCs.SetFloatWhereColumnRowEquals(ddatabase, 2, 18, status);
	}

	public virtual void Main () {
	}
}
