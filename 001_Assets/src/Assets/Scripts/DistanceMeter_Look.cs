// DistanceMeter's measuring part: a press on the laser button measures what the camera looks at and shows the
// distance for dist_Timer seconds; unlook hides it again.
public partial class DistanceMeter : UnityEngine.MonoBehaviour {
public float dist_Show_Time = 5;
 public virtual void Start() {
gameManager = UnityEngine.GameObject.Find("GameManager");
cam = UnityEngine.GameObject.Find("Cam");
camCL = UnityEngine.GameObject.Find("Cam_CL");
}
 public virtual void Update() => DistTimer();
 public virtual void OnPress(bool isPressed) {
 if (!isPressed) return;
((HitLook)camCL.GetComponent(typeof(HitLook))).fireIn_T = true;
look();
}
 public virtual void look() {
UnityEngine.RaycastHit hit;
if (UnityEngine.Physics.Raycast(cam.transform.position, cam.transform.forward, out hit)) ((UILabel)label_Dist_Num.GetComponent(typeof(UILabel))).text = UnityEngine.Vector3.Distance(cam.transform.position, hit.point).ToString("f0") + "M";
else ((UILabel)label_Dist_Num.GetComponent(typeof(UILabel))).text = "---";
((UIPanelAlpha)dist_Label.GetComponent(typeof(UIPanelAlpha))).alpha = 1;
dist_M_T = true;
dist_Timer = dist_Show_Time;
}
 public virtual void unlook() {
((UIPanelAlpha)dist_Label.GetComponent(typeof(UIPanelAlpha))).alpha = 0;
dist_M_T = false;
}
}
