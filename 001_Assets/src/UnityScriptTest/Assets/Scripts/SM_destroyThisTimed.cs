using UnityEngine;

/**
This script destroys a GameObject (such as projectiles) after a given amount of time.
*/

[System.Serializable]
public class SM_destroyThisTimed : MonoBehaviour {
public float destroyTime = 5;

/// <summary>
/// destroyTime is read once, so later changes do not reschedule the destroy.
/// </summary>
public virtual void  Start() {
		Destroy(gameObject,destroyTime);
	}

public virtual void  Update() {
	}
}
