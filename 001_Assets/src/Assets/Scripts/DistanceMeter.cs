[System.Serializable]
public partial class DistanceMeter : UnityEngine.MonoBehaviour {
public Trigger trigger;
public UnityEngine.GameObject gameManager;
public UnityEngine.GameObject cam;
public UnityEngine.GameObject camCL;
public UnityEngine.GameObject dist_Label;
public UnityEngine.GameObject label_Dist_Num;
public UnityEngine.GameObject label_Dist_Back;
public UnityEngine.GameObject laserPoint;
public bool dist_M_T;
public float dist_Timer;
 public DistanceMeter() => trigger = Trigger.OnClick;
 /// <summary>
 /// Clears the fireIn_T flag on the HitLook component attached to camCL.
 /// </summary>
 public virtual void OnClick() => ((HitLook)camCL.GetComponent(typeof(HitLook))).fireIn_T = false;
 /// <summary>
 /// Counts dist_Timer down by frame time only while dist_M_T is set, then calls unlook on every
 /// call until dist_M_T is cleared; for example, starting at 0.5 with 0.2 per frame, the timer
 /// reaches -0.1 and unlook fires on the third call.
 /// </summary>
 public virtual void DistTimer() {
 if (!(dist_Timer <= 0) && dist_M_T) dist_Timer -= UnityEngine.Time.deltaTime;
 if (!(dist_Timer > 0) && dist_M_T) unlook();
}
 public virtual void Main() {}
}
