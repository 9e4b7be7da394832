/*
 * Holds inspector-set values for a target: counts, timers, a move distance, and paired minimum and
 * maximum limits. Its Start, Update and Main are empty, so the class has no behaviour of its own.
 */
using UnityEngine;

[System.Serializable]
public class Target_P : MonoBehaviour {
	public System.Int32 target_Num;
	public string moveInfo;
	public float startTimer;
	public bool prompt_T;
	public float delay;
	public float moveX;
	public float time;
	public float restartTimer;
	public System.Int32 random_Times;
	public float random_time_Min;
	public float random_time_Max;
	public float random_Max;
	public float random_Min;
	public float pos_Max;
	public float pos_Min;

	public virtual void Start () {
	}

	public virtual void Update () {
	}

	public virtual void Main () {
	}
}
