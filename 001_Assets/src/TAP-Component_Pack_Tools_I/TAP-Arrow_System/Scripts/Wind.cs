using UnityEngine;

[System.Serializable]
public class Wind : MonoBehaviour {
	public float windSpeed;
	public Vector3 windDirection;
}
