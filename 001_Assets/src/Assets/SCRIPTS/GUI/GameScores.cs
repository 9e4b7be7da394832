/*
 * Scores each shot by the collider that was hit, and keeps the running score and gold totals,
 * copying every change into the Mission component on the GameMission object. ApplyhitC reads hitC
 * and a shot distance and picks a point value and a gold-chance bonus. DisplayScores then spawns a
 * floating label under the ScoresUI-tagged object, passes the distance and lucky data to that
 * label's GetScores, and commits the points through SetScores. Update counts the on-screen score
 * toward the real total, and Scores_Label_Back_Size widens the label backing as the total gains
 * digits. Start must find the scene objects, and hitC must be set, before ApplyhitC runs.
 */
using System;
using UnityEngine;
[Serializable]
public class GameScores : MonoBehaviour
{
	public int gold;
	public int gold_c;
	public bool gold_T;
	public int scores;
	/// <summary>
	/// Displayed value that trails scores while the count-up animation runs.
	/// </summary>
	public int scores_i;
	public int scores_c;
	public bool scores_T;
	public bool good_T;
	public GameObject gameManager_Prefab;
	public GameObject mission_Prefab;
	public GameObject Current_Scores_Prefab;
	public GameObject scores_Label_Back;
	public GameObject scores_Label;
	public Collider hitC;
	public bool lucky_Gold_T;
	public int lucky_Point;
	public float dist_go;
	/// <summary>
	/// Chance bonus handed to GetScores.Random_Num and subtracted from a 0–99 roll. A value of 15
	/// raises the gold chance from 16 in 100 to 31 in 100, and 100 makes gold certain.
	/// </summary>
	public int correct;
	public float waiting_Time;
	public virtual void  Start()
	{
		mission_Prefab = GameObject.Find("GameMission");
		scores_Label = GameObject.Find("Label_Scores");
		scores_Label_Back = GameObject.Find("Label_Back");
		scores_i = scores;
		Scores_Label_Back_Size();
	}
	
	public virtual void  Update()
	{
		if (scores_T)
		{
			// Counts up 4 per frame. When the score drops, for example from 100 to 0 after a
			// hostage hit, scores_i already exceeds scores on the first step, so it snaps down at
			// once.
			scores_i += 4;
			if (scores_i >= scores)
			{
				scores_i = scores;
				scores_T = false;
			}
		}
		// The label is rewritten every frame; language_T of 1 selects the English caption and any
		// other value the Chinese one.
		if (((LanguageSwitchGame)(scores_Label.GetComponent(typeof(LanguageSwitchGame)))).language_T == 1)
			((UILabel)(scores_Label.GetComponent(typeof(UILabel)))).text = "Scores : " + scores_i;
		else
			((UILabel)(scores_Label.GetComponent(typeof(UILabel)))).text = "当前得分:" + scores_i;
	}
	
	public virtual  void  ApplyhitC(float dist)
	{
		dist_go = dist;
		// Reset so that a hit matching none of the names below leaves 0 and shows nothing.
		scores_c = 0;
		// A back-wall hit skips all scoring; only the backing is resized.
		if (hitC.name != "BackWall")
		{
			// Zone values match Target_basic except the bare body, which gives 50 here and 10
			// there. hitTimes rises for any collider under this root, even one matching no zone.
			if (hitC.transform.root.name == "Target_body")
			{
				if (hitC.name == "target_Headshoot")
				{
					scores_c = 100;
					good_T = true;
					correct = 15;
				}
				else if (hitC.name == "target_Niceshoot")
				{
					scores_c = 100;
					good_T = true;
					correct = 15;
				}
				else if (hitC.name == "target_Good")
				{
					scores_c = 80;
					correct = 0;
				}
				else if (hitC.name == "target_Nobad")
				{
					scores_c = 60;
					correct = 0;
				}
				else if (hitC.name == "Target_body")
				{
					scores_c = 50;
					correct = 0;
				}
				((Mission)(mission_Prefab.GetComponent(typeof(Mission)))).hitTimes = ((Mission)(mission_Prefab.GetComponent(typeof(Mission)))).hitTimes + 1;
			}
			if (hitC.transform.root.name == "Target_basic")
			{
				if (hitC.name == "target_Headshoot")
				{
					scores_c = 100;
					good_T = true;
					correct = 15;
				}
				else if (hitC.name == "target_Niceshoot")
				{
					scores_c = 100;
					good_T = true;
					correct = 15;
				}
				else if (hitC.name == "target_Good")
				{
					scores_c = 80;
					correct = 0;
				}
				else if (hitC.name == "target_Nobad")
				{
					scores_c = 60;
					correct = 0;
				}
				else if (hitC.name == "Target_basic")
				{
					scores_c = 10;
					correct = 0;
				}
				((Mission)(mission_Prefab.GetComponent(typeof(Mission)))).hitTimes = ((Mission)(mission_Prefab.GetComponent(typeof(Mission)))).hitTimes + 1;
			}
			// A hostage hit costs 100 points and, unlike the other targets, does not add to
			// hitTimes.
			if (hitC.transform.root.name == "Target_body_hostage")
				scores_c =  - 100;
			if (hitC.transform.root.name == "Target_body_Gold")
			{
				scores_c = 100;
				good_T = true;
				((Mission)(mission_Prefab.GetComponent(typeof(Mission)))).hitTimes = ((Mission)(mission_Prefab.GetComponent(typeof(Mission)))).hitTimes + 1;
				// correct of 100 guarantees gold, because any roll of 0–99 minus 100 is at most
				// -1, which is below the threshold of 15.
				correct = 100;
			}
			// Display needs nonzero points, and is held back only when the mission is over and
			// teachMod is positive.
			if (hitC.transform.root.name != "Target_Body" && scores_c != 0)
				if (!((Mission)(mission_Prefab.GetComponent(typeof(Mission)))).gameOver || ((Level_CL)(mission_Prefab.GetComponent(typeof(Level_CL)))).teachMod <= 0)
					DisplayScores();
		}
		Scores_Label_Back_Size();
	}
	
	public virtual  void  Scores_Label_Back_Size()
	{
		// Sets the backing's x scale by digit count: 9.25 for one digit plus 1 for each extra
		// digit, so 250 (three digits) gives 11.25. Negative totals take the first branch, and
		// totals of 100000000 or more leave the scale unchanged.
		if (scores < 10)
		{
			Vector3 vector;
			vector = scores_Label_Back.transform.localScale;
			vector.x = 9.25f;
			
			scores_Label_Back.transform.localScale = vector;
		}
		else if (scores > 9 && scores < 100)
		{
			Vector3 vector;
			vector = scores_Label_Back.transform.localScale;
			vector.x = 10.25f;
			
			scores_Label_Back.transform.localScale = vector;
		}
		else if (scores > 99 && scores < 1000)
		{
			Vector3 vector;
			vector = scores_Label_Back.transform.localScale;
			vector.x = 11.25f;
			
			scores_Label_Back.transform.localScale = vector;
		}
		else if (scores > 999 && scores < 10000)
		{
			Vector3 vector;
			vector = scores_Label_Back.transform.localScale;
			vector.x = 12.25f;
			
			scores_Label_Back.transform.localScale = vector;
		}
		else if (scores > 9999 && scores < 100000)
		{
			Vector3 vector;
			vector = scores_Label_Back.transform.localScale;
			vector.x = 13.25f;
			
			scores_Label_Back.transform.localScale = vector;
		}
		else if (scores > 99999 && scores < 1000000)
		{
			Vector3 vector;
			vector = scores_Label_Back.transform.localScale;
			vector.x = 14.25f;
			
			scores_Label_Back.transform.localScale = vector;
		}
		else if (scores > 999999 && scores < 10000000)
		{
			Vector3 vector;
			vector = scores_Label_Back.transform.localScale;
			vector.x = 15.25f;
			
			scores_Label_Back.transform.localScale = vector;
		}
		else if (scores > 9999999 && scores < 100000000)
		{
			Vector3 vector;
			vector = scores_Label_Back.transform.localScale;
			vector.x = 16.25f;
			
			scores_Label_Back.transform.localScale = vector;
		}
	}
	
	public virtual  void  DisplayScores()
	{
		scores_T = true;
		// The label is spawned at this object's pose, then reparented and reset to local origin
		// and unit scale, so its placement comes from the ScoresUI parent.
		GameObject Current_Scores = (GameObject) UnityEngine.Object.Instantiate(Current_Scores_Prefab, this.transform.position, this.transform.rotation);
		Current_Scores.transform.parent = GameObject.FindWithTag("ScoresUI").transform;
		Current_Scores.transform.localPosition = new Vector3(0, 0, 0);
		Current_Scores.transform.localScale = new Vector3(1, 1, 1);
		((UILabel)(Current_Scores.GetComponent(typeof(UILabel)))).text = "" + scores_c + "";
		// Negative values turn red, and alpha is forced to 1 either way so the label starts fully
		// visible.
		if (scores_c < 0)
			((UILabel)(Current_Scores.GetComponent(typeof(UILabel)))).color = UnityEngine.Color.red;
		Color color;
		color = ((UILabel)(Current_Scores.GetComponent(typeof(UILabel)))).color;
		color.a = 1;
		
		((UILabel)(Current_Scores.GetComponent(typeof(UILabel)))).color = color;
		// Only a positive score starts the follow-up chain on the spawned label: the distance
		// bonus and the gold roll.
		if (scores_c > 0)
		{
			((GetScores)(Current_Scores.GetComponent(typeof(GetScores)))).lucky_T = lucky_Gold_T;
			((GetScores)(Current_Scores.GetComponent(typeof(GetScores)))).lucky_Point = lucky_Point;
			((GetScores)(Current_Scores.GetComponent(typeof(GetScores)))).dist = dist_go;
			((GetScores)(Current_Scores.GetComponent(typeof(GetScores)))).StartCoroutine(((GetScores)(Current_Scores.GetComponent(typeof(GetScores)))).DisplayScores(correct, good_T));
		}
		print("scores: " + scores);
		// Points are committed after the label is spawned. good_T is cleared so the next hit
		// starts without the bonus.
		SetScores(scores_c);
		good_T = false;
	}
	
	public virtual  void  SetScores(int scores_c)
	{
		// The total is kept both here and in Mission, and the two are updated together.
		scores += scores_c;
		scores_T = true;
		((Mission)(mission_Prefab.GetComponent(typeof(Mission)))).scores = ((Mission)(mission_Prefab.GetComponent(typeof(Mission)))).scores + scores_c;
	}
	
	public virtual  void  SetGold(int gold_c)
	{
		// Called by GetScores when gold is awarded; gold has no count-up display here.
		gold += gold_c;
		((Mission)(mission_Prefab.GetComponent(typeof(Mission)))).gold = ((Mission)(mission_Prefab.GetComponent(typeof(Mission)))).gold + gold_c;
	}
	
	public virtual  void  Main()
	{
	}
}
