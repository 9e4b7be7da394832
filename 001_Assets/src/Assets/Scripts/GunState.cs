using UnityEngine;

[System.Serializable()]
public class GunState : MonoBehaviour {

    public bool isAiming;
}
