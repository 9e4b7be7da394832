/*
 * Drives one pop-up or sliding shooting target. Its colliders stay off until the level's start
 * signal and a per-target countdown have both passed; then Update launches one iTween rotation or
 * sideways move chosen by the moveInfo string and enables the colliders. RestartTimer can replay
 * that motion a set number of times, and Prompt_Mark can spawn a temporary marker that Update
 * keeps over the target's centre. With random_Pos_T set, Start first moves the target to a random
 * spawn point and takes its motion settings from that point's Target_P.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Target_Move : MonoBehaviour
{
    public GameObject gameMission;
    public GameObject levelCL;
    public GameObject prompt_Point;
    public GameObject prompt_P;
    public Transform target_center;
    public Camera main_UI_Cam;
    public Camera main_Cam;
    public Vector3 screenPos;

    /// <summary>
    /// Selects the motion in Update and RestartTimer. A value matching none of the listed strings
    /// leaves the target still, though its colliders are enabled and the timers still run.
    /// </summary>
    public String moveInfo;
    /// <summary>
    /// Seconds to wait after the level starts before the first motion; StartTimer counts it down.
    /// </summary>
    public float startTimer;
    /// <summary>
    /// Timer_T means the countdown is running, startGo that the motion should launch on the next
    /// Update, and startReady that the level start has not yet been seen; together they make the
    /// launch happen once.
    /// </summary>
    public bool Timer_T;
    public bool startGo;
    public bool startReady = true;
    public bool prompt_T;
    public int prompt_Num;
    public float delay;

    public float moveX;
    /// <summary>
    /// Tween duration in seconds; it also feeds the default restartTimer.
    /// </summary>
    public float time = 1;
    /// <summary>
    /// Base pause in seconds before each replay in RestartTimer.
    /// </summary>
    public float restartTimer;
    /// <summary>
    /// Enables replays; set by the two "Loop R" cases in Update, or in the Inspector.
    /// </summary>
    public bool random_T;
    public int random_Times;
    public float random_time_Min;
    public float random_time_Max;
    public float random_Max;
    public float random_Min;
    public float pos_Max;
    public float pos_Min;
    /// <summary>
    /// Candidate spawn points, each needing a Target_P component when random_Pos_T is set.
    /// </summary>
    public Transform[] random_Pos;
    public bool random_Pos_T;
    /// <summary>
    /// Every Collider under this object, collected once in Start and toggled together.
    /// </summary>
    public Component[] mesh_collider;
    public AudioClip audioClip;
    public float volume = 0.5f;
    public float pitch = 1;

    public virtual void Awake ()
    {
        // Looks up the UI and main cameras and the target's centre child by path, so the prompt
        // marker can be placed over it.
        main_UI_Cam = GameObject.Find("UI_2D/Camera").camera;
        main_Cam = GameObject.Find("Cam").camera;
        target_center = transform.Find("Target_10/target_Niceshoot");
    }

    public virtual void Start ()
    {
        gameMission = GameObject.Find("GameMission");
        // Default pause before replays. For example, time 1 and delay 0.5 give (1*2+0.5)*2 = 5
        // seconds; a random spawn point replaces this value.
        restartTimer = (time*2+delay)*2; 
        mesh_collider = GetComponentsInChildren(typeof(Collider)); 
        // Colliders start disabled so the target cannot be hit before its motion begins.
        foreach(Collider mesh in mesh_collider)
        {
            mesh.enabled = false;
        }

        if ( random_Pos_T)
        {
            // The integer RandomRange excludes its upper bound, so the index runs from 0 to
            // Length-1. random_Pos must hold at least one point, since with none the index 0 is
            // out of range.
            int random_i = UnityEngine.Random.RandomRange(0,random_Pos.Length); 
            Debug.Log("random_i = "+random_i+" random_Pos.Length = "+ random_Pos.Length); 
            transform.position = random_Pos[random_i].transform.position; 

            // Copies every motion setting from the chosen point's Target_P onto this object's
            // Target_Move, including restartTimer, which overrides the value computed above.
            GetComponent<Target_Move>().moveInfo =    random_Pos[random_i].GetComponent<Target_P>().moveInfo;
            GetComponent<Target_Move>().startTimer =    random_Pos[random_i].GetComponent<Target_P>().startTimer;
            GetComponent<Target_Move>().delay =    random_Pos[random_i].GetComponent<Target_P>().delay;
            GetComponent<Target_Move>().prompt_T =    random_Pos[random_i].GetComponent<Target_P>().prompt_T;
            GetComponent<Target_Move>().moveX =    random_Pos[random_i].GetComponent<Target_P>().moveX;
            GetComponent<Target_Move>().time =    random_Pos[random_i].GetComponent<Target_P>().time;
            GetComponent<Target_Move>().restartTimer =    random_Pos[random_i].GetComponent<Target_P>().restartTimer;
            GetComponent<Target_Move>().random_Times =    random_Pos[random_i].GetComponent<Target_P>().random_Times;
            GetComponent<Target_Move>().random_time_Min =    random_Pos[random_i].GetComponent<Target_P>().random_time_Min;
           GetComponent<Target_Move>().random_time_Max =    random_Pos[random_i].GetComponent<Target_P>().random_time_Max;
            GetComponent<Target_Move>().random_Max = random_Pos[random_i].GetComponent<Target_P>().random_Max;
            GetComponent<Target_Move>().random_Min = random_Pos[random_i].GetComponent<Target_P>().random_Min;
            GetComponent<Target_Move>().pos_Max =    random_Pos[random_i].GetComponent<Target_P>().pos_Max;
          GetComponent<Target_Move>().pos_Min =    random_Pos[random_i].GetComponent<Target_P>().pos_Min;
        }
    }

    public virtual void Update()
    {
        // While a marker exists, projects the target centre to screen pixels with the main camera
        // and back into the UI camera's world at depth 0, so the marker follows the target across
        // the 2D UI every frame.
        if(prompt_P)
        {
            screenPos = main_Cam.WorldToScreenPoint (target_center.position);
            prompt_P.transform.position = main_UI_Cam.ScreenToWorldPoint(new Vector3(screenPos.x, screenPos.y, 0));
        }

        // startReady lets this fire only on the first frame Level_CL reports the level has
        // started; it arms the countdown in StartTimer.
        if(gameMission.GetComponent<Level_CL>().startGo && startReady == true)
        {
            Timer_T = true;
            startReady = false;
        }

        // StartTimer raises startGo at the end of a frame, so the motion launches on the following
        // frame.
        if ((startGo==true))
        {
            Collider_True();
           // "FT" cases rotate 90 degrees about x and "FT N" cases rotate -90; "MT H" cases move
           // by moveX along x. "Loop" adds pingPong repetition after delay, "RD" draws that delay
           // between random_Max and random_Min, and "MT H R" draws the duration between
           // random_time_Min and random_time_Max.
           if (moveInfo == "FT")
            {
                Hashtable args=new Hashtable();
                args.Add("x", 90);
                args.Add("time", time);
                args.Add("easeType", "easeOutElastic");
                iTween.RotateAdd(gameObject, args);
            }
            else if(moveInfo == "FT N")
            {
                Hashtable args=new Hashtable();
                args.Add("x", -90);
                args.Add("time", time);
                args.Add("easeType", "easeOutElastic");
                iTween.RotateAdd(gameObject, args);
            }
            else if(moveInfo == "FT N Loop")
            {
                Hashtable args=new Hashtable();
                args.Add("x", -90);
                args.Add("time", time);
                args.Add("easeType", "easeOutElastic");
                args.Add("looptype", "pingPong"); 
                args.Add("delay", delay);
                iTween.RotateAdd(gameObject, args);
            }
            else if(moveInfo == "FT N Loop RD")
            {
                Hashtable args=new Hashtable();
                args.Add("x", -90);
                args.Add("time", time);
                args.Add("easeType", "easeOutElastic");
                args.Add("looptype", "pingPong");
                args.Add("delay", UnityEngine.Random.RandomRange(random_Max, random_Min));
                iTween.RotateAdd(gameObject, args);
            }
            else if(moveInfo == "FT Loop")
            {
                Hashtable args=new Hashtable();
                args.Add("x", 90);
                args.Add("time", time);
                args.Add("easeType", "easeOutElastic");
                args.Add("looptype", "pingPong"); 
                args.Add("delay", delay);
                iTween.RotateAdd(gameObject, args);
            }
            else if(moveInfo == "FT Loop RD")
            {
                Hashtable args=new Hashtable();
                args.Add("x", 90);
                args.Add("time", time);
                args.Add("easeType", "easeOutElastic");
                args.Add("looptype", "pingPong"); 
                args.Add("delay", UnityEngine.Random.RandomRange(random_Max, random_Min));
                iTween.RotateAdd(gameObject, args);
            }
            else if(moveInfo == "MT H")
            {
                Hashtable args=new Hashtable();
                args.Add("x", moveX);
                args.Add("time", time);
                args.Add("easeType", "linear");
                iTween.MoveAdd(gameObject, args);
            }
           else if(moveInfo == "MT H Loop")
            {
                Hashtable args=new Hashtable();
                args.Add("x", moveX);
                args.Add("time", time);
                args.Add("easeType", "linear");
                args.Add("looptype", "pingPong"); 
                args.Add("delay", delay);
                iTween.MoveAdd(gameObject, args);
            }
            else if(moveInfo == "MT H R")
            {
                Hashtable args=new Hashtable();
                args.Add("x", moveX);
                args.Add("time", UnityEngine.Random.RandomRange(random_time_Min, random_time_Max));
                args.Add("easeType", "linear");
                iTween.MoveAdd(gameObject, args);
            }
            else if(moveInfo == "MT H Loop RX")
            {
                // RandomRange(0,2) yields 0 or 1, so the sign of moveX flips half the time. The
                // flip is stored in the field, so later replays start from the flipped value.
                if (UnityEngine.Random.RandomRange(0,2) != 0)
                {
                    moveX *= -1; 
                }
                Hashtable args=new Hashtable();
                args.Add("x", moveX);
                args.Add("time", time);
                args.Add("easeType", "linear");
                args.Add("looptype", "pingPong"); 
                args.Add("delay", delay);
                iTween.MoveAdd(gameObject, args);
            }
            else if(moveInfo == "FT Loop R")
            {
                // Only the two "Loop R" cases switch on replays; RestartTimer is started below,
                // after this flag is set.
                random_T = true;
                Hashtable args=new Hashtable();
                args.Add("x", 90);
                args.Add("time", time);
                args.Add("easeType", "easeOutElastic");
                args.Add("looptype", "pingPong"); 
                args.Add("delay", delay);
                iTween.RotateAdd(gameObject, args);
            }
            else if(moveInfo == "FT N Loop R")
            {
                random_T = true;
                Hashtable args=new Hashtable();
                args.Add("x", -90);
                args.Add("time", time);
                args.Add("easeType", "easeOutElastic");
                args.Add("looptype", "pingPong"); 
                args.Add("delay", delay);
                iTween.RotateAdd(gameObject, args);
            }
            // Cleared so the motion launches once. StartTimer does not raise startGo again,
            // because Timer_T was cleared and startReady blocks re-arming.
            startGo = false;
            StartCoroutine(RestartTimer());
            if(prompt_T)
            {
             StartCoroutine(Prompt_Mark());
            }
        }

        StartTimer(); 
    }

    /// <summary>
    /// Counts startTimer down by frame time while Timer_T is set. When it reaches zero it clamps to
    /// 0, stops the countdown and raises startGo; a startTimer of 0 or less launches on the first
    /// armed frame.
    /// </summary>
    public virtual void StartTimer ()
    {
        if (startTimer > 0 && Timer_T == true)
        {
            startTimer -= Time.deltaTime;
        }

        if (startTimer <= 0 && Timer_T == true)
        {
            startTimer = 0;
            Timer_T = false;
            startGo = true;
        }
    }

    public virtual IEnumerator RestartTimer ()
    {
        // Both random values are drawn once per run, so every replay uses the same extra delay.
        float random_Delay = UnityEngine.Random.RandomRange(random_Max, random_Min);
        float random_X = UnityEngine.Random.RandomRange(pos_Max, pos_Min);

        if (random_T == true)
        {
            // Each wait grows by one second per pass. With restartTimer 5 and random_Delay 1.5 the
            // waits are 6.5, 7.5 and 8.5 seconds, so replays fire 6.5, 14 and 22.5 seconds after
            // launch; random_Times of 0 or less means no replay.
            for (int i = 0; (i < random_Times); i++)
            {
                 yield return new WaitForSeconds((restartTimer + random_Delay + (i*1.0f) ));
                // Replays the same motion as Update without touching the colliders, which are
                // already enabled from the first launch.
                if (moveInfo == "FT")
                {
                    Hashtable args=new Hashtable();
                    args.Add("x", 90);
                    args.Add("time", time);
                    args.Add("easeType", "easeOutElastic");
                    iTween.RotateAdd(gameObject, args);
                }
                else if(moveInfo == "FT N")
                {
                    Hashtable args=new Hashtable();
                    args.Add("x", -90);
                    args.Add("time", time);
                    args.Add("easeType", "easeOutElastic");
                    iTween.RotateAdd(gameObject, args);
                }
                else if(moveInfo == "FT N Loop")
                {
                    Hashtable args=new Hashtable();
                    args.Add("x", -90);
                    args.Add("time", time);
                    args.Add("easeType", "easeOutElastic");
                    args.Add("looptype", "pingPong"); 
                    args.Add("delay", delay);
                    iTween.RotateAdd(gameObject, args);
                }
                else if(moveInfo == "FT N Loop RD")
                {
                    Hashtable args=new Hashtable();
                    args.Add("x", -90);
                    args.Add("time", time);
                    args.Add("easeType", "easeOutElastic");
                    args.Add("looptype", "pingPong");
                    args.Add("delay", UnityEngine.Random.RandomRange(random_Max, random_Min));
                    iTween.RotateAdd(gameObject, args);
                }
                else if(moveInfo == "FT Loop")
                {
                    Hashtable args=new Hashtable();
                    args.Add("x", 90);
                    args.Add("time", time);
                    args.Add("easeType", "easeOutElastic");
                    args.Add("looptype", "pingPong"); 
                    args.Add("delay", delay);
                    iTween.RotateAdd(gameObject, args);
                }
                else if(moveInfo == "FT Loop RD")
                {
                    Hashtable args=new Hashtable();
                    args.Add("x", 90);
                    args.Add("time", time);
                    args.Add("easeType", "easeOutElastic");
                    args.Add("looptype", "pingPong"); 
                    args.Add("delay", UnityEngine.Random.RandomRange(random_Max, random_Min));
                    iTween.RotateAdd(gameObject, args);
                }
                else if(moveInfo == "MT H")
                {
                    Hashtable args=new Hashtable();
                    args.Add("x", moveX);
                    args.Add("time", time);
                    args.Add("easeType", "linear");
                    iTween.MoveAdd(gameObject, args);
                }
                else if(moveInfo == "MT H Loop")
                {
                    Hashtable args=new Hashtable();
                    args.Add("x", moveX);
                    args.Add("time", time);
                    args.Add("easeType", "linear");
                    args.Add("looptype", "pingPong"); 
                    args.Add("delay", delay);
                    iTween.MoveAdd(gameObject, args);
                }
                else if(moveInfo == "MT H R")
                {
                    Hashtable args=new Hashtable();
                    args.Add("x", moveX );
                    args.Add("time", UnityEngine.Random.RandomRange(random_time_Min, random_time_Max));
                    args.Add("easeType", "linear");
                    iTween.MoveAdd(gameObject, args);
                }
                else if(moveInfo == "MT H Loop RX")
                {
                    if (UnityEngine.Random.RandomRange(0,2) != 0)
                    {
                        moveX *= -1; 
                    }
                    Hashtable args=new Hashtable();
                    args.Add("x", moveX);
                    args.Add("time", time);
                    args.Add("easeType", "linear");
                    args.Add("looptype", "pingPong"); 
                    args.Add("delay", delay);
                    iTween.MoveAdd(gameObject, args);
                }
                else if(moveInfo == "FT Loop R")
                {
                    Hashtable args=new Hashtable();
                    args.Add("x", 90);
                    args.Add("time", time);
                    args.Add("easeType", "easeOutElastic");
                    args.Add("looptype", "pingPong"); 
                    args.Add("delay", delay);
                    iTween.RotateAdd(gameObject, args);
                }
                else if(moveInfo == "FT N Loop R")
                {
                    Hashtable args=new Hashtable();
                    args.Add("x", -90);
                    args.Add("time", time);
                    args.Add("easeType", "easeOutElastic");
                    args.Add("looptype", "pingPong"); 
                    args.Add("delay", delay);
                    iTween.RotateAdd(gameObject, args);
                }
                // A new marker is shown only if an earlier Prompt_Mark has re-armed prompt_T.
                if(prompt_T)
                {
                    StartCoroutine(Prompt_Mark());
                }
            }
        }
    }

    public virtual IEnumerator Prompt_Mark()//出現在需要變動物之前
    {
        // Cleared first so that further launches or replays do not stack markers until it is
        // re-armed below.
        prompt_T =false;

        NGUITools.PlaySound(audioClip, volume,  pitch);//引用附加在最上層的NGUI 啟用聲音模組

        if(prompt_Point)
        {
            // Spawned at the main camera's position, but Update moves it over the target centre on
            // the next frame.
            prompt_P = (GameObject)Instantiate(prompt_Point, main_Cam.transform.position, transform.rotation);
        }
        // The marker lives five seconds; after that the if(prompt_P) check in Update fails and
        // tracking stops.
        Destroy(prompt_P,5);

          // When teachMod is above -1, another marker is allowed ten seconds later; otherwise
          // prompt_T stays false and the mark appears only once.
          if(gameMission.GetComponent<Level_CL>().teachMod > -1)
          {
              yield return new WaitForSeconds(10);
              prompt_T =true;
          }
    }

    /// <summary>
    /// Disables all colliders gathered in Start, the reverse of Collider_True.
    /// </summary>
    public virtual void Collider_False()
    {
        foreach(Collider mesh in mesh_collider)
        {
            mesh.enabled = false;
        }
    }

    /// <summary>
    /// Enables every collider gathered in Start; Update calls it when the motion launches.
    /// </summary>
    public virtual void Collider_True()
    {
        foreach(Collider mesh in mesh_collider)
        {
            mesh.enabled = true;
        }
    }

    public virtual void Main ()
    {
    }
}
