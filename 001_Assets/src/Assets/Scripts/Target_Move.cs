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

    public String moveInfo;
    public float startTimer;
    public bool Timer_T;
    public bool startGo;
    public bool startReady = true;
    public bool prompt_T;
    public int prompt_Num;
    public float delay;

    public float moveX;
    public float time = 1;
    public float restartTimer;
    public bool random_T;
    public int random_Times;
    public float random_time_Min;
    public float random_time_Max;
    public float random_Max;
    public float random_Min;
    public float pos_Max;
    public float pos_Min;
    public Transform[] random_Pos;
    public bool random_Pos_T;
    public Component[] mesh_collider;
    public AudioClip audioClip;
    public float volume = 0.5f;
    public float pitch = 1;

    public virtual void Awake ()
    {
        main_UI_Cam = GameObject.Find("UI_2D/Camera").camera;
        main_Cam = GameObject.Find("Cam").camera;
        target_center = transform.Find("Target_10/target_Niceshoot");
    }

    public virtual void Start ()
    {
        gameMission = GameObject.Find("GameMission");
        restartTimer = (time*2+delay)*2; 
        mesh_collider = GetComponentsInChildren(typeof(Collider)); 
        foreach(Collider mesh in mesh_collider)
        {
            mesh.enabled = false;
        }

        if ( random_Pos_T)
        {
            int random_i = UnityEngine.Random.RandomRange(0,random_Pos.Length); 
            Debug.Log("random_i = "+random_i+" random_Pos.Length = "+ random_Pos.Length); 
            transform.position = random_Pos[random_i].transform.position; 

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
        if(prompt_P)
        {
            screenPos = main_Cam.WorldToScreenPoint (target_center.position);
            prompt_P.transform.position = main_UI_Cam.ScreenToWorldPoint(new Vector3(screenPos.x, screenPos.y, 0));
        }

        if(gameMission.GetComponent<Level_CL>().startGo && startReady == true)
        {
            Timer_T = true;
            startReady = false;
        }

        if ((startGo==true))
        {
            Collider_True();
           if (moveInfo == "FT")
            {
                Hashtable args963=new Hashtable();
                args963.Add("x", 90);
                args963.Add("time", time);
                args963.Add("easeType", "easeOutElastic");
                iTween.RotateAdd(gameObject, args963);
            }
            else if(moveInfo == "FT N")
            {
                Hashtable args978=new Hashtable();
                args978.Add("x", -90);
                args978.Add("time", time);
                args978.Add("easeType", "easeOutElastic");
                iTween.RotateAdd(gameObject, args978);
            }
            else if(moveInfo == "FT N Loop")
            {
                Hashtable args1018=new Hashtable();
                args1018.Add("x", -90);
                args1018.Add("time", time);
                args1018.Add("easeType", "easeOutElastic");
                args1018.Add("looptype", "pingPong"); 
                args1018.Add("delay", delay);
                iTween.RotateAdd(gameObject, args1018);
            }
            else if(moveInfo == "FT N Loop RD")
            {
                Hashtable args1063=new Hashtable();
                args1063.Add("x", -90);
                args1063.Add("time", time);
                args1063.Add("easeType", "easeOutElastic");
                args1063.Add("looptype", "pingPong");
                args1063.Add("delay", UnityEngine.Random.RandomRange(random_Max, random_Min));
                iTween.RotateAdd(gameObject, args1063);
            }
            else if(moveInfo == "FT Loop")
            {
                Hashtable args1092=new Hashtable();
                args1092.Add("x", 90);
                args1092.Add("time", time);
                args1092.Add("easeType", "easeOutElastic");
                args1092.Add("looptype", "pingPong"); 
                args1092.Add("delay", delay);
                iTween.RotateAdd(gameObject, args1092);
            }
            else if(moveInfo == "FT Loop RD")
            {
                Hashtable args1119=new Hashtable();
                args1119.Add("x", 90);
                args1119.Add("time", time);
                args1119.Add("easeType", "easeOutElastic");
                args1119.Add("looptype", "pingPong"); 
                args1119.Add("delay", UnityEngine.Random.RandomRange(random_Max, random_Min));
                iTween.RotateAdd(gameObject, args1119);
            }
            else if(moveInfo == "MT H")
            {
                Hashtable args1151=new Hashtable();
                args1151.Add("x", moveX);
                args1151.Add("time", time);
                args1151.Add("easeType", "linear");
                iTween.MoveAdd(gameObject, args1151);
            }
           else if(moveInfo == "MT H Loop")
            {
                Hashtable args1185=new Hashtable();
                args1185.Add("x", moveX);
                args1185.Add("time", time);
                args1185.Add("easeType", "linear");
                args1185.Add("looptype", "pingPong"); 
                args1185.Add("delay", delay);
                iTween.MoveAdd(gameObject, args1185);
            }
            else if(moveInfo == "MT H R")
            {
                Hashtable args1218=new Hashtable();
                args1218.Add("x", moveX);
                args1218.Add("time", UnityEngine.Random.RandomRange(random_time_Min, random_time_Max));
                args1218.Add("easeType", "linear");
                iTween.MoveAdd(gameObject, args1218);
            }
            else if(moveInfo == "MT H Loop RX")
            {
                if (UnityEngine.Random.RandomRange(0,2) != 0)
                {
                    moveX *= -1; 
                }
                Hashtable args1261=new Hashtable();
                args1261.Add("x", moveX);
                args1261.Add("time", time);
                args1261.Add("easeType", "linear");
                args1261.Add("looptype", "pingPong"); 
                args1261.Add("delay", delay);
                iTween.MoveAdd(gameObject, args1261);
            }
            else if(moveInfo == "FT Loop R")
            {
                random_T = true;
                Hashtable args1297=new Hashtable();
                args1297.Add("x", 90);
                args1297.Add("time", time);
                args1297.Add("easeType", "easeOutElastic");
                args1297.Add("looptype", "pingPong"); 
                args1297.Add("delay", delay);
                iTween.RotateAdd(gameObject, args1297);
            }
            else if(moveInfo == "FT N Loop R")
            {
                random_T = true;
                Hashtable args1339=new Hashtable();
                args1339.Add("x", -90);
                args1339.Add("time", time);
                args1339.Add("easeType", "easeOutElastic");
                args1339.Add("looptype", "pingPong"); 
                args1339.Add("delay", delay);
                iTween.RotateAdd(gameObject, args1339);
            }
            startGo = false;
            StartCoroutine(RestartTimer());
            if(prompt_T)
            {
             StartCoroutine(Prompt_Mark());
            }
        }

        StartTimer(); 
    }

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
        float b2 = UnityEngine.Random.RandomRange(random_Max, random_Min);
        float randomX2 = UnityEngine.Random.RandomRange(pos_Max, pos_Min);

        if (random_T == true)
        {
            for (int i = 0; (i < random_Times); i++)
            {
                 yield return new WaitForSeconds((restartTimer + b2 + (i*1.0f) ));
                if (moveInfo == "FT")
                {
                    Hashtable args1505=new Hashtable();
                    args1505.Add("x", 90);
                    args1505.Add("time", time);
                    args1505.Add("easeType", "easeOutElastic");
                    iTween.RotateAdd(gameObject, args1505);
                }
                else if(moveInfo == "FT N")
                {
                    Hashtable args1520=new Hashtable();
                    args1520.Add("x", -90);
                    args1520.Add("time", time);
                    args1520.Add("easeType", "easeOutElastic");
                    iTween.RotateAdd(gameObject, args1520);
                }
                else if(moveInfo == "FT N Loop")
                {
                    Hashtable args1560=new Hashtable();
                    args1560.Add("x", -90);
                    args1560.Add("time", time);
                    args1560.Add("easeType", "easeOutElastic");
                    args1560.Add("looptype", "pingPong"); 
                    args1560.Add("delay", delay);
                    iTween.RotateAdd(gameObject, args1560);
                }
                else if(moveInfo == "FT N Loop RD")
                {
                    Hashtable args1605=new Hashtable();
                    args1605.Add("x", -90);
                    args1605.Add("time", time);
                    args1605.Add("easeType", "easeOutElastic");
                    args1605.Add("looptype", "pingPong");
                    args1605.Add("delay", UnityEngine.Random.RandomRange(random_Max, random_Min));
                    iTween.RotateAdd(gameObject, args1605);
                }
                else if(moveInfo == "FT Loop")
                {
                    Hashtable args1634=new Hashtable();
                    args1634.Add("x", 90);
                    args1634.Add("time", time);
                    args1634.Add("easeType", "easeOutElastic");
                    args1634.Add("looptype", "pingPong"); 
                    args1634.Add("delay", delay);
                    iTween.RotateAdd(gameObject, args1634);
                }
                else if(moveInfo == "FT Loop RD")
                {
                    Hashtable args1661=new Hashtable();
                    args1661.Add("x", 90);
                    args1661.Add("time", time);
                    args1661.Add("easeType", "easeOutElastic");
                    args1661.Add("looptype", "pingPong"); 
                    args1661.Add("delay", UnityEngine.Random.RandomRange(random_Max, random_Min));
                    iTween.RotateAdd(gameObject, args1661);
                }
                else if(moveInfo == "MT H")
                {
                    Hashtable args1693=new Hashtable();
                    args1693.Add("x", moveX);
                    args1693.Add("time", time);
                    args1693.Add("easeType", "linear");
                    iTween.MoveAdd(gameObject, args1693);
                }
                else if(moveInfo == "MT H Loop")
                {
                    Hashtable args1727=new Hashtable();
                    args1727.Add("x", moveX);
                    args1727.Add("time", time);
                    args1727.Add("easeType", "linear");
                    args1727.Add("looptype", "pingPong"); 
                    args1727.Add("delay", delay);
                    iTween.MoveAdd(gameObject, args1727);
                }
                else if(moveInfo == "MT H R")
                {
                    Hashtable args1772=new Hashtable();
                    args1772.Add("x", moveX );
                    args1772.Add("time", UnityEngine.Random.RandomRange(random_time_Min, random_time_Max));
                    args1772.Add("easeType", "linear");
                    iTween.MoveAdd(gameObject, args1772);
                }
                else if(moveInfo == "MT H Loop RX")
                {
                    if (UnityEngine.Random.RandomRange(0,2) != 0)
                    {
                        moveX *= -1; 
                    }
                    Hashtable args1819=new Hashtable();
                    args1819.Add("x", moveX);
                    args1819.Add("time", time);
                    args1819.Add("easeType", "linear");
                    args1819.Add("looptype", "pingPong"); 
                    args1819.Add("delay", delay);
                    iTween.MoveAdd(gameObject, args1819);
                }
                else if(moveInfo == "FT Loop R")
                {
                    Hashtable args1856=new Hashtable();
                    args1856.Add("x", 90);
                    args1856.Add("time", time);
                    args1856.Add("easeType", "easeOutElastic");
                    args1856.Add("looptype", "pingPong"); 
                    args1856.Add("delay", delay);
                    iTween.RotateAdd(gameObject, args1856);
                }
                else if(moveInfo == "FT N Loop R")
                {
                    Hashtable args1899=new Hashtable();
                    args1899.Add("x", -90);
                    args1899.Add("time", time);
                    args1899.Add("easeType", "easeOutElastic");
                    args1899.Add("looptype", "pingPong"); 
                    args1899.Add("delay", delay);
                    iTween.RotateAdd(gameObject, args1899);
                }
                if(prompt_T)
                {
                    StartCoroutine(Prompt_Mark());
                }
            }
        }
    }

    public virtual IEnumerator Prompt_Mark()//出現在需要變動物之前
    {
        prompt_T =false;

        NGUITools.PlaySound(audioClip, volume,  pitch);//引用附加在最上層的NGUI 啟用聲音模組

        if(prompt_Point)
        {
            prompt_P = (GameObject)Instantiate(prompt_Point, main_Cam.transform.position, transform.rotation);
        }
        Destroy(prompt_P,5);

          if(gameMission.GetComponent<Level_CL>().teachMod > -1)
          {
              yield return new WaitForSeconds(10);
              prompt_T =true;
          }
    }

    public virtual void Collider_False()
    {
        foreach(Collider mesh in mesh_collider)
        {
            mesh.enabled = false;
        }
    }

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
