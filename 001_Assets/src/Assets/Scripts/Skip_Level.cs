/*
 * Handles a skip button in the shooting tutorial. On click it starts the first tutorial part's
 * Continue_Games coroutine on the mission object. One frame later it removes both tutorial
 * components, ends the game if the bullet count has reached its maximum, and hides the button's
 * parent panel and the start label.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Skip_Level : MonoBehaviour
{
    public Trigger trigger = Trigger.OnClick;	//在editor內選擇 哪種觸發方法
    public GameObject mission;
    public GameObject start_Label; 
    public virtual void Start ()
    {
        mission=GameObject.Find("GameMission");
        start_Label=GameObject.Find("Start_Label");
    }

    public virtual void Update ()
    {
    }

    /// <summary>
    /// Runs Action as a coroutine only when trigger is Trigger.OnClick; any other setting makes the
    /// click do nothing.
    /// </summary>
    public virtual void OnClick ()
    {
        if (trigger == Trigger.OnClick)
        {
            StartCoroutine(Action());
        }
    }

    public virtual IEnumerator Action ()
    {
        if (mission.GetComponent<LongRange_shooting_Teaching_part_1>())
        {
            mission.GetComponent<LongRange_shooting_Teaching_part_1>().StartCoroutine(mission.GetComponent<LongRange_shooting_Teaching_part_1>().Continue_Games());
        }
        yield return null; 

        Destroy(mission.GetComponent<LongRange_shooting_Teaching_part_1>());
        Destroy(mission.GetComponent<LongRange_shooting_Teaching_part_2>());

        if (mission.GetComponent<Level_CL>().bulletNum >= mission.GetComponent<Level_CL>().bulletNum_Max)
        {
            mission.GetComponent<Level_CL>().GameOver();
        }
        transform.parent.GetComponent<UIPanelAlpha>().alpha = 0;
        start_Label.active = false;
        Debug.Log(transform.parent.name);
    }

    public virtual void Main ()
    {
    }
}
