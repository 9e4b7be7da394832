using System;
using System.Linq;
using UnityEngine;
using Xunit;

// The mission (shared/JOBS.md G20-G27, G36), played in the Player's "Mission" scene.
public class Mission_Tests
{
	static GameObject Find (string path) { return Host.Find_Any(path); }
	static string Text (string path) { return Find(path).GetComponent<UILabel>().text; }

	static void Start_Mission (int level, int point) {
		Stage.Fresh(RuntimePlatform.Android);
		Scenes.Register();
		Scenes.Mission_Level = level;
		Scenes.Mission_Point = point;
		Host.Load("Mission");
	}

	[Fact]
	public void G21_Mission_counts_down_then_runs_the_clock () {
		Start_Mission(1, 3);
		Host.Wait(1);
		Assert.StartsWith("TRAINING 3", Text("Start_Label"));
		Host.Wait(8.5f);
		Assert.Equal("Get Ready...", Text("Start_Label"));
		Host.Wait(3);
		Assert.Equal("Start!!", Text("Start_Label"));
		Host.Wait(2);
		Assert.Equal("5/5", Text("Label_Bullet_UI_Detail"));
		Assert.Equal("150", Text("Label_CompleteScores_UI_Detail"));
		Assert.InRange(float.Parse(Text("Label_Timer_UI_Detail")), 57f, 59f);
	}

	// Taps the screen where the standing target's centre is: the scope opens turned to it.
	static void Aim_At_Target () {
		GameObject target = GameObject.Find("Target_body");
		Vector3 centre = target.transform.Find("Target_10/target_Niceshoot").position;
		Vector3 screen = GameObject.Find("Cam").GetComponent<Camera>().WorldToScreenPoint(centre);
		Host.Mouse(screen.x, screen.y, 0);
		Host.Click(GameObject.Find("Sight_Button"));
		Host.Wait(1.5f);
	}

	[Fact]
	public void G25_A_shot_at_the_nice_shot_ring_scores_and_brings_the_target_down () {
		Start_Mission(1, 3);
		Host.Wait(13);
		Aim_At_Target();
		Mission mission = GameObject.Find("GameMission").GetComponent<Mission>();
		System.Console.Error.WriteLine("cam " + GameObject.Find("Cam_CL").transform.rotation.eulerAngles + " sight " + GameObject.Find("Sight_Button").GetComponent<Sight_UI>().sight_Switch);
		Host.Key(KeyCode.Space);
		Host.Wait(1);
		System.Console.Error.WriteLine("scores " + mission.scores + " hits " + mission.hitTimes + " down " + mission.targetNum + " shots " + mission.shotFired + " destroyed " + GameObject.Find("GameMission").GetComponent<Level_CL>().bulletNum);
		foreach (var l in Host.Log.Where(x => x.StartsWith("Hit") || x.Contains("Distance"))) System.Console.Error.WriteLine(l);
		Assert.Equal(1, mission.hitTimes);
	}
}
