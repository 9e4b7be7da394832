/*
 * Runs the follow-up rewards of one floating score label: a distance bonus for good shots, a
 * chance of gold, and a chained lucky-gold roll. GameScores.DisplayScores fills dist, lucky_T and
 * lucky_Point and starts DisplayScores. That method either spawns a bonus label after one second
 * and hands the gold roll to it, or rolls Random_Num at once. A gold win spawns another label
 * through DisplayGold and credits GameScores.SetGold, and any label created with lucky_Gold_T set
 * starts Lucky_Gold from its Start.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
[Serializable]
public class GetScores : MonoBehaviour
{
	public GameObject gameManager_Prefab;
	public int gold_c;
	public bool scores_T;
	public int scores_c;
	public bool good_T;
	public float dist;
	public bool lucky_T;
	public bool lucky_Gold_T;
	public int lucky_Point;
	public float waiting_Time;
	public AudioClip audioClip;
	public float volume;
	public float pitch;
	public GetScores()
	{
		volume = 0.35f;
		pitch = 1;
	}
	
	public virtual void  Start()
	{
		// Start runs after the spawning code has set fields on a new instance, so a lucky_Gold_T
		// assigned there is already visible here.
		gameManager_Prefab = GameObject.Find("GameManager");
		if (lucky_Gold_T)
			StartCoroutine(Lucky_Gold());
	}
	
	public virtual void  Update()
	{
	}
	
	public virtual IEnumerator DisplayScores(int correct, bool good_T)
	{
		if (good_T)
		{
			yield return new WaitForSeconds(1f);
			GameObject Current_Scores = (GameObject) UnityEngine.Object.Instantiate(((GameScores)(gameManager_Prefab.GetComponent(typeof(GameScores)))).Current_Scores_Prefab, this.transform.position, this.transform.rotation);
			Current_Scores.transform.parent = GameObject.FindWithTag("ScoresUI").transform;
			Current_Scores.transform.localPosition = new Vector3(0, 0, 0);
			Current_Scores.transform.localScale = new Vector3(1, 1, 1);
			((UILabel)(Current_Scores.GetComponent(typeof(UILabel)))).text = "+" + UnityScript.Lang.UnityBuiltins.parseInt(dist * 0.25f) + "";
			Color color;
			color = ((UILabel)(Current_Scores.GetComponent(typeof(UILabel)))).color;
			color.a = 1;
			
			((UILabel)(Current_Scores.GetComponent(typeof(UILabel)))).color = color;
			scores_c = UnityScript.Lang.UnityBuiltins.parseInt(dist * 0.25f);
			good_T = false;
			((GameScores)(gameManager_Prefab.GetComponent(typeof(GameScores)))).SetScores(scores_c);
			((GetScores)(Current_Scores.GetComponent(typeof(GetScores)))).dist = dist;
			((GetScores)(Current_Scores.GetComponent(typeof(GetScores)))).lucky_T = lucky_T;
			((GetScores)(Current_Scores.GetComponent(typeof(GetScores)))).lucky_Gold_T = lucky_Gold_T;
			((GetScores)(Current_Scores.GetComponent(typeof(GetScores)))).lucky_Point = lucky_Point;
			((GetScores)(Current_Scores.GetComponent(typeof(GetScores)))).Random_Num(correct);
			NGUITools.PlaySound(audioClip, volume, pitch);
		}
		else
			Random_Num(correct);
	}
	
	public virtual  void  Random_Num(int correct)
	{
		//Random Dicision
		int random_num = UnityEngine.Random.RandomRange(0, 100);
		// The roll is 0–99 minus correct, and 15 or less wins gold.
		random_num -= correct;
		if (random_num <= 15)
		{
			// Gold is 10 plus a random value from 25 to dist²/6000. For example, dist 600 gives 10
			// plus 25 to 60, so 35 to 70 gold.
			gold_c = (int) (10 + UnityEngine.Random.RandomRange(25f, dist * dist / 3000 * 0.5f));
			StartCoroutine(DisplayGold());
		}
		else if (lucky_T)
			StartCoroutine(Lucky_Gold());
	}
	
	public virtual IEnumerator DisplayGold()
	{
		yield return new WaitForSeconds(1f);
		GameObject Current_Gold = (GameObject) UnityEngine.Object.Instantiate(((GameScores)(gameManager_Prefab.GetComponent(typeof(GameScores)))).Current_Scores_Prefab, this.transform.position, this.transform.rotation);
		Current_Gold.transform.parent = GameObject.FindWithTag("ScoresUI").transform;
		Current_Gold.transform.localPosition = new Vector3(0, 0, 0);
		Current_Gold.transform.localScale = new Vector3(1, 1, 1);
		if (lucky_Gold_T)
		{
			// The Lucky prefix is shown once. lucky_Point is then cleared, so any chained label
			// receives 0.
			lucky_Gold_T = false;
			((UILabel)(Current_Gold.GetComponent(typeof(UILabel)))).text = "Lucky! " + "+G" + gold_c;
			lucky_Point = 0;
		}
		else
			((UILabel)(Current_Gold.GetComponent(typeof(UILabel)))).text = "+G" + gold_c;
		Color color;
		color = ((UILabel)(Current_Gold.GetComponent(typeof(UILabel)))).color;
		color.a = 1;
		
		((UILabel)(Current_Gold.GetComponent(typeof(UILabel)))).color = color;
		// With lucky_T set, the new gold label starts Lucky_Gold from its own Start.
		if (lucky_T)
		{
			((GetScores)(Current_Gold.GetComponent(typeof(GetScores)))).lucky_Gold_T = lucky_T;
			((GetScores)(Current_Gold.GetComponent(typeof(GetScores)))).lucky_Point = lucky_Point;
		}
		((GameScores)(gameManager_Prefab.GetComponent(typeof(GameScores)))).SetGold(gold_c);
		NGUITools.PlaySound(audioClip, volume, pitch);
	}
	
	public virtual IEnumerator Lucky_Gold()
	{
		//Random Dicision
		yield return null;
		// lucky_T is cleared, and lucky_Gold_T is set so that DisplayGold shows the Lucky prefix.
		lucky_T = false;
		lucky_Gold_T = true;
		Debug.Log("Lucky!!!");
		int random_num = UnityEngine.Random.RandomRange(0, 100);
		int lucky_Times = UnityEngine.Random.RandomRange(0, 9);
		// random_i is 10, 20 and so on up to 90, from lucky_Times 0 to 8. The roll wins when it
		// reaches random_i minus lucky_Point, so a larger lucky_Point widens the winning range.
		int random_i = (lucky_Times + 1) * 10;
		lucky_Times++;
		if (lucky_Times == 10)
			lucky_Times = 0;
		if (random_num >= random_i - lucky_Point)
		{
			// Gold scales with lucky_Point; with lucky_Point 0 the product is 0 and nothing is
			// shown.
			gold_c = (int) (UnityEngine.Random.RandomRange(30f, dist * 0.25f) * lucky_Point);
			if (gold_c != 0)
				StartCoroutine(DisplayGold());
			yield break;
		}
	}
	
	public virtual  void  Main()
	{
	}
}
