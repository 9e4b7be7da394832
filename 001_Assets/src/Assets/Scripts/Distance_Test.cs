/// <summary>
/// Logs the straight-line distance from this object to object_B every frame, and skips the check
/// while object_B is unassigned or destroyed.
/// </summary>
[System.Serializable]
public class Distance_Test : UnityEngine.MonoBehaviour {
public UnityEngine.Transform object_B;
 public Distance_Test() {}
 public virtual void Start() {}
 public virtual void Update() {
 if (object_B) {
float distance = UnityEngine.Vector3.Distance(object_B.position, transform.position);
UnityEngine.MonoBehaviour.print("Distance to object_B: " + distance);
}
}
 public virtual void Main() {}
}
