/*
 * Maps a button click to one TapJoyManager call, chosen by the tapJoy_type string set in the
 * Inspector; the manager object is looked up by name at Start.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class TapJoy_Go : MonoBehaviour
{
        public Trigger trigger = Trigger.OnClick;	//在editor內選擇 哪種觸發方法
        public GameObject tapJoyManager;
        public string tapJoy_type;
    public virtual void Start ()
    {
        tapJoyManager = GameObject.Find("TapJoyManager");
    }

    public virtual void Update ()
    {
    }

    public virtual void OnClick ()
    {
        if (trigger == Trigger.OnClick)
        {
            TapJoy_GO();
        }
    }

    /// <summary>
    /// Compares tapJoy_type with four exact, case-sensitive strings. A value matching none of them
    /// makes the click do nothing, and the manager object must carry a TapJoyManager.
    /// </summary>
    public virtual void TapJoy_GO ()
    {
        if (tapJoy_type == "Check In")
        {
            tapJoyManager.GetComponent<TapJoyManager>().GetDailyRewardAd();
        }
        if (tapJoy_type == "Offers")
        {
            tapJoyManager.GetComponent<TapJoyManager>().ShowOffers();
        }
        if (tapJoy_type == "FullAD")
        {
            tapJoyManager.GetComponent<TapJoyManager>().GetFullScreenAd();
        }
        if (tapJoy_type == "GetPoints")
        {
            tapJoyManager.GetComponent<TapJoyManager>().GetTapPoints();
        }
    }

    public virtual void Main ()
    {
    }
}
