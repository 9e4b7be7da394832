/*
 * Holds a target's health and its knock-down response. ApplyDamage lowers health. Action removes
 * Target_Move, tips the target and updates the mission's hit count and Level_CL's queue of pending
 * targets. HitSound plays a chosen clip.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Target_Hited : MonoBehaviour
{
    public GameObject gameMission;
    public float healthPoints;
    public bool isdead = false;
    public bool invincible = false;
    public string material;
    public AudioClip[] hitSound; 
    public virtual void Start ()
    {
        gameMission = GameObject.Find("GameMission");
    }

    /// <summary>
    /// Only subtracts; health is not clamped and may go below zero.
    /// </summary>
    public virtual void ApplyDamage (  float damage )
    {
        healthPoints -= damage;
    }
    public virtual IEnumerator Action ()
    {
        yield return null; 

        Destroy(GetComponent<Target_Move>()); 
        // Name tests match substrings and are case-sensitive: "basic" rotates +90 degrees on x,
        // "body" rotates -90, and any other name keeps its rotation.
        if (name.IndexOf("basic") >= 0)
        {
            Hashtable args=new Hashtable();
            args.Add("x", 90);
            args.Add("time", 0.5f);
            args.Add("easetype", "easeOutElastic");
            iTween.RotateAdd(gameObject, args);
        }
        else if (name.IndexOf("body") >= 0)
        {
            Hashtable args=new Hashtable();
            args.Add("x", -90);
            args.Add("time", 0.5f);
            args.Add("easetype", "easeOutElastic");
            iTween.RotateAdd(gameObject, args);
        }
        gameMission.GetComponent<Mission>().targetNum = gameMission.GetComponent<Mission>().targetNum + 1; 

        // Each hit consumes the first entry of target_P_Update, lowers target_P_Num by one and
        // raises target_Update; with an empty list only targetNum changes.
        if (gameMission.GetComponent<Level_CL>().target_P_Update.length>0)
        {
        gameMission.GetComponent<Level_CL>().target_P_Update.RemoveAt(0);
        gameMission.GetComponent<Level_CL>().target_P_Num = gameMission.GetComponent<Level_CL>().target_P_Num -1;
        gameMission.GetComponent<Level_CL>().target_Update = true; 
        }
    }

    /// <summary>
    /// sound_index must lie within hitSound's bounds.
    /// </summary>
    public virtual void HitSound (int sound_index )
    {
        GetComponent<AudioSource>().PlayOneShot(hitSound[sound_index]);
    }

    public virtual void Main ()
    {
    }
}
