/*
 * Stores a point value pt, which the constructor sets to 10.
 */
using UnityEngine;

[System.Serializable]
public class armorPoint : MonoBehaviour {
	public int pt;

	public armorPoint () {
		pt = 10;
	}

	public virtual void Start () {
	}

	public virtual void Update () {
	}

	public virtual void Main () {
	}
}
