using System;
using UnityEngine;
using Xunit;

// The tutorials (shared/JOBS.md G34, G35): level 1 point 1 and point 2 of the Player's "Mission" scene, played
// step by step as the lesson asks.
public class Tutorial_Tests
{
	static GameObject Find (string path) { return Host.Find_Any(path); }
	static string Text (string path) { return Find(path).GetComponent<UILabel>().text; }
	static float Alpha (string path) { return Find(path).GetComponent<UIPanelAlpha>().alpha; }
	static void Tap (string path) { Assert.True(Host.Click(Find(path))); }

	static Mission Start_Mission (int point) {
		Stage.Fresh(RuntimePlatform.Android);
		Scenes.Register();
		Scenes.Mission_Level = 1;
		Scenes.Mission_Point = point;
		Host.Load("Mission");
		return Find("GameMission").GetComponent<Mission>();
	}

	// Plays on until the lesson writes this step into Start_Label.
	static void Step (string text) {
		for (int i = 0; i < 90 / Host.Frame_Time && Text("Start_Label") != text; i++) Host.Frame();
		Assert.Equal(text, Text("Start_Label"));
	}
	// A step that asks the player for something: it stays until the player does it.
	static void Waits (string text) {
		Step(text);
		Host.Wait(10);
		Assert.Equal(text, Text("Start_Label"));
	}

	// Taps the screen where the newest target's bull's-eye is (or `above` it): the scope opens turned to it.
	static void Aim_At_Newest (float above = 0) {
		var targets = Find("GameMission").GetComponent<Level_CL>().mission_Targets;
		Vector3 centre = ((GameObject)targets[targets.Count - 1]).transform.Find("Target_10/target_Niceshoot").position + new Vector3(0, above, 0);
		Vector3 screen = Find("Cam").GetComponent<Camera>().WorldToScreenPoint(centre);
		Host.Mouse(screen.x, screen.y, 0);
		Tap("Sight_Button");
		Host.Wait(1.5f);
	}

	[Fact]
	public void G34_Tutorial_part_1_waits_for_scope_fire_and_swipe_then_the_mission_goes_on () {
		Mission mission = Start_Mission(1);
		Step("Next we will explain the basic shooting skills,\nif you have the related knowledge, press'Skip'Button to End.");
		Assert.InRange(Time.time, 12, 20);
		Assert.True(Find("Start_EaseIn").GetComponent<UISprite>().color.a <= 0);   // the black fade is gone
		Assert.Equal(1, Alpha("Select_Panel"));
		Assert.Equal(0, Alpha("Panel"));
		Waits("Please click the location of target for aiming.");
		Assert.NotNull(Find("Hands_UI/Indicator").GetComponent<iTween>());
		Aim_At_Newest();
		Step("You have already aimed at the target precisely.");
		Assert.Null(Find("Hands_UI/Indicator").GetComponent<iTween>());
		Waits("Click the fire button to shoot.");
		Tap("Fire_Button");
		Step("Well done, a perfect bull’s-eye.");
		Assert.Equal(1, mission.hitTimes);
		Waits("Slide your finger from any point on the screen\nto a certain distance and release, then reloading\nis finished. Have a try!");
		Host.Mouse(100, 100, 1); Host.Frame();
		Host.Mouse(500, 300, 2); Host.Frame();
		Step("Good, the weapon is ready, now let’s\nsee how to change the angle of view.");
		Step("If we rotate the controller to the front,\nthe angle of view will move upward.");
		Host.Wait(3);
		Assert.Equal(345, Find("Cam_CL").transform.rotation.eulerAngles.x, 0);
		Step("Ok, that’s all for the basic way of operating,\nnow have a try.");
		Tap("Select_Panel/Skip");
		Host.Wait(1);
		Assert.Equal(-1, mission.GetComponent<Level_CL>().teachMod);
		Assert.False(Find("Start_Label").active);
		Assert.Equal(1, Alpha("Panel"));
		Assert.True(Find("Cam_CL").GetComponent<AccelerationLook>().enabled);
		Assert.Equal("2/3", Text("Label_Bullet_UI_Detail"));
	}

	[Fact]
	public void G34_Skip_ends_the_tutorial_at_once_and_the_mission_goes_on () {
		Mission mission = Start_Mission(1);
		Step("Next we will explain the basic shooting skills,\nif you have the related knowledge, press'Skip'Button to End.");
		Tap("Select_Panel/Skip");
		Host.Wait(10);
		Assert.Null(mission.GetComponent<LongRange_shooting_Teaching_part_1>());
		Assert.False(Find("Start_Label").active);
		Assert.Equal(0, Alpha("Select_Panel"));
		Assert.Equal(1, Alpha("Panel"));
		Assert.Equal("3/3", Text("Label_Bullet_UI_Detail"));
		Aim_At_Newest(1.3f);  // the basic target's body above the rings
		Host.Key(KeyCode.Space);
		Host.Wait(1);
		Assert.Equal(1, mission.hitTimes);
		Assert.Equal(10, mission.scores);
		Assert.Equal("2/3", Text("Label_Bullet_UI_Detail"));
		Assert.False(mission.gameOver);
	}

	[Fact]
	public void G35_Tutorial_part_2_teaches_drop_mils_range_card_and_zeroing () {
		Mission mission = Start_Mission(2);
		Host.Wait(13);
		string[] card = Text("Label_ElevationMil_m").Split('\n');  // bullet 1's range card: 100 m, 200 m, ...
		for (int i = 0; i < 3; i++) {
			Aim_At_Newest();
			Host.Key(KeyCode.Space);
			Host.Wait(1);
			Tap("Sight_Button");
			Host.Key(KeyCode.R);
			Host.Wait(3);
		}
		Step("Next we will explain the long-\nrange shooting skills,if you have \nthe related knowledge.press\n'Skip'Button to End.");
		Waits("Now test it,tap the screen to\nopen sight.");
		Tap("Sight_Button");
		Step("You have aimed at the target \naccurately.");
		Assert.Equal(1, Alpha("Teach_Sight_UI"));
		Waits("Tap the red button to fire.");
		int hits = mission.hitTimes;
		Tap("Fire_Button");
		Step("The bullet did not hit the target\nas expected.");
		Assert.Equal(hits, mission.hitTimes);
		Waits("Please tap the 'Fire' button \nto shot again.");
		Tap("Fire_Button");
		Step("Great, you hit the target by \nusing the bullet’s parabola.");
		Step("Target height 1.75m, width 0.5m.\n\n");
		Assert.Equal("Sight_Teach_07", Find("Teach_Sight_UI/Sight01_2").GetComponent<UITexture>().mainTexture.name);
		Step("For more accurate shooting, you \nneed the help from “Range Card”.");
		Assert.Equal("Sight_8X_1", Find("Teach_Sight_UI/Sight01_2").GetComponent<UITexture>().mainTexture.name);
		Waits("Please click the 'Range Card' \nbutton to open Range Card panel.");
		Tap("RangeCard_Button");
		Step("Elevation number for 700m and \n800m is '2.83'Mil and '3.9'Mil\nrespectively, and then we can \nestimate '3.4'Mil for 750m.");
		Assert.Contains("700M 2.83  800M 3.9", Text("Label_ElevationMil_m"));
		Assert.Contains("700M " + card[6] + "  800M " + card[7], Text("Label_ElevationMil_m"));
		Waits("Please click 'Range Card' panel \nand back to main view.");
		Tap("RangeCard_Button_UI");
		Waits("Now please tap the 'Zeroing' \nButton.");
		Tap("Zeroing_Button");
		Step("Good, please click 'Mil Up' button,\nand adjust the number to '3.4'.");
		Host.Press(Find("Mil_V_Up_Button"));
		Step("Next we load the gun again, and\naim the target by cross.");
		Host.Wait(2);
		Host.Release(Find("Mil_V_Up_Button"));
		Assert.Equal("3.4", Text("Label_Mil_V_Num"));
		Waits("Tap the 'Fire' button to shot.");
		hits = mission.hitTimes;
		Tap("Fire_Button");
		Step("Great, we shoot the target accurately\nthis time.");
		Assert.Equal(hits + 1, mission.hitTimes);
		Assert.Contains(Host.Log, l => l.StartsWith("Hit target_Niceshoot (Collider)at74"));  // 3.4 mil and the zeroing: the bull's-eye at 750 m
		Step("Please tap the 'Skip' Button \nto End.");
		Assert.Equal(1, Alpha("Select_Panel"));
		Tap("Select_Panel/Skip");
		Host.Wait(2);
		Assert.Equal(6, mission.shotFired);
		Assert.True(mission.gameOver);
		Assert.Equal(1, Alpha("GameOver_UI"));
	}
}
