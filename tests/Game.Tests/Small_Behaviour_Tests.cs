using System.Linq;
using UnityEngine;
using Xunit;

// The small scripts, each a job of its own (shared/JOBS.md G37-G49).
public class Small_Behaviour_Tests
{
	[Fact]
	public void G37_TimeCL_T_slows_time_and_G_restores_it () {
		Stage.Fresh(RuntimePlatform.Android);
		Stage.Make<TimeCL>("Time");
		Host.Key(KeyCode.T);
		Assert.Equal(0.01f, Time.timeScale);
		Host.Key(KeyCode.G);
		Assert.Equal(1f, Time.timeScale);
	}

	// The mission (level 1, point 3) after its first frame: the statistics view camera stands in "View_Panel".
	static Transform Mission_View_Camera () {
		Stage.Fresh(RuntimePlatform.Android);
		Scenes.Register();
		Scenes.Mission_Level = 1;
		Scenes.Mission_Point = 3;
		Host.Load("Mission");
		Host.Frame();
		return GameObject.Find("View_Panel/View_Cam/Camera").transform;
	}

	[Fact]
	public void G38_The_statistics_view_is_wired_to_the_game_over_UI () {
		Mission_View_Camera();
		GameObject view = GameObject.Find("View_Panel/View_Camera");
		UIViewport port = view.GetComponent<UIViewport>();
		Assert.Same(GameObject.Find("UI_2D/Camera").camera, port.sourceCamera);
		Assert.Same(GameObject.Find("UI_2D/Camera/Anchor/GameOver_UI/View_TopLeft").transform, port.topLeft);
		Assert.Same(GameObject.Find("UI_2D/Camera/Anchor/GameOver_UI/View_BottomRight").transform, port.bottomRight);
		GameObject drag = GameObject.Find("UI_2D/Camera/Anchor/GameOver_UI/MissionState_UI/Statistics_Panel/SlicedSprite (Highlight)");
		Assert.Same(view.GetComponent<UIDraggableCamera>(), drag.GetComponent<UIDragCamera>().draggableCamera);
	}

	[Fact]
	public void G39_Distance_Test_prints_the_distance_to_object_B () {
		Stage.Fresh(RuntimePlatform.Android);
		var test = Stage.Make<Distance_Test>("A");
		Host.Frame();
		Assert.Empty(Host.Log);
		test.object_B = Host.Make("B", null).transform;
		test.object_B.position = new Vector3(3, 4, 0);
		Host.Frame();
		Assert.Equal("Distance to object_B: 5", Host.Log.Last());
	}

	[Fact]
	public void G40_NGUI_Size_scales_to_the_screen_from_1024x600 () {
		Stage.Fresh(RuntimePlatform.Android);
		var size = Stage.Make<NGUI_Size>("UI_Root");
		Host.Screen_Size(2048, 300);
		Host.Frame();
		Assert.Equal(new Vector3(2, 0.5f, 1), size.transform.localScale);
	}

	[Fact]
	public void G41_PerFrameRaycast_keeps_the_hit_in_front_of_it () {
		Transform cam = Mission_View_Camera();
		PerFrameRaycast ray = cam.GetComponent<PerFrameRaycast>();
		Assert.Equal("Range_Look", ray.GetHitInfo().collider.name);
		GameObject box = Host.Make("Box", null, typeof(Collider));
		box.transform.position = cam.position + new Vector3(0, 0, 50);
		Host.Frame();
		Assert.Same(box.collider, ray.GetHitInfo().collider);
		Assert.Equal(cam.position.z + 49.5f, ray.GetHitInfo().point.z, 3);
	}

	[Fact]
	public void G42_PerFramelookat_turns_to_its_target () {
		Stage.Fresh(RuntimePlatform.Android);
		var looker = Stage.Make<PerFramelookat>("Looker");
		GameObject target = Host.Make("Target", null);
		target.transform.position = new Vector3(10, 0, 0);
		looker.dir_Prefab = target.transform;
		Host.Frame();
		Assert.Equal(90f, looker.transform.rotation.eulerAngles.y, 2);
		Assert.Equal(1f, looker.transform.forward.x, 3);
	}

	[Fact]
	public void G43_Player_Level_Exp_levels_up_at_lv_times_100_plus_100_lv () {
		Stage.Fresh(RuntimePlatform.Android);
		var exp = Stage.Make<Player_Level_Exp>("Exp");
		exp.exp_point_dis = 199;
		Host.Frame();
		Assert.Equal(1, exp.level_point);
		exp.exp_point_dis = 250;
		Host.Frame();
		Assert.Equal(2, exp.level_point);
		Assert.Equal(50, exp.exp_point_dis);
		Host.Frame();
		Assert.Equal(600, exp.exp_point_max_dis);
	}

	[Fact]
	public void G44_SM_destroyThisTimed_is_gone_after_destroyTime () {
		Stage.Fresh(RuntimePlatform.Android);
		var timed = Stage.Make<SM_destroyThisTimed>("Shell");
		timed.destroyTime = 1;
		Host.Wait(0.9f);
		Assert.NotNull(GameObject.Find("Shell"));
		Host.Wait(0.2f);
		Assert.Null(GameObject.Find("Shell"));
		Assert.False(timed.gameObject);
	}

	[Fact]
	public void G45_Bullet_Sprite_faces_the_camera () {
		Stage.Fresh(RuntimePlatform.Android);
		var sprite = Stage.Make<Bullet_Sprite>("Bullet_Sprite");
		sprite.cam = Host.Make("Camera", null, typeof(Camera)).transform;
		sprite.cam.position = new Vector3(0, 3, -4);
		Host.Frame();
		Assert.Equal(0.6f, sprite.transform.forward.y, 3);
		Assert.Equal(-0.8f, sprite.transform.forward.z, 3);
		sprite.cam.position = new Vector3(5, 0, 0);
		Host.Frame();
		Assert.Equal(1f, sprite.transform.forward.x, 3);
	}

	[Fact]
	public void G46_iTween_scale_pop_up_shrinks_from_big_fades_and_is_destroyed () {
		Stage.Fresh(RuntimePlatform.Android);
		GameObject pop = Host.Make("Current_Scores", null, typeof(UILabel), typeof(iTween_scale));
		Host.Wait(0.1f);
		Assert.InRange(pop.transform.localScale.x, 3.5f, 4f);
		Host.Wait(1);
		Assert.Equal(Vector3.one, pop.transform.localScale);
		Assert.InRange(pop.GetComponent<UILabel>().color.a, 0.4f, 0.5f);
		Host.Wait(1);
		Assert.False(pop);
	}

	[Fact]
	public void G47_Movement_walks_runs_and_jumps () {
		Stage.Fresh(RuntimePlatform.Android);
		Transform body = Host.Make("Soldier", null, typeof(CharacterController), typeof(GunState), typeof(Movement)).transform;
		Movement move = body.GetComponent<Movement>();
		move.gunState = body.GetComponent<GunState>();
		Host.Hold(KeyCode.W, true);
		Host.Wait(1);
		Assert.InRange(body.position.z, 1.9f, 2f);
		Host.Hold(KeyCode.LeftShift, true);
		Host.Wait(1);
		Assert.InRange(body.position.z, 6.8f, 7f);
		Host.Key(KeyCode.Space);
		Assert.InRange(body.position.y, 0.3f, 0.4f);
		Host.Wait(0.5f);
		Assert.InRange(body.position.y, 2f, 2.5f);
		Host.Wait(0.5f);
		Assert.Equal(0f, body.position.y);
	}

	[Fact]
	public void G48_Arrow_drifts_with_the_Wind_and_sticks_where_it_hits () {
		Stage.Fresh(RuntimePlatform.Android);
		Wind wind = Stage.Make<Wind>("Wind");
		wind.windSpeed = 1;
		wind.windDirection = new Vector3(1, 0, 0);
		GameObject wall = Host.Make("Wall", null, typeof(Collider));
		wall.transform.position = new Vector3(0, 0, 20);
		wall.transform.localScale = new Vector3(20, 20, 1);
		GameObject arrow = Host.Make("Arrow", null, typeof(Rigidbody), typeof(Collider), typeof(Arrow));
		arrow.rigidbody.velocity = new Vector3(0, 0, 40);
		Host.Wait(0.3f);
		Assert.InRange(arrow.transform.forward.x, 0.01f, 0.1f);
		Host.Wait(0.5f);
		Vector3 stuck = arrow.transform.position;
		Assert.InRange(stuck.z, 19.5f, 20.5f);
		Assert.InRange(stuck.x, 0.3f, 0.7f);
		Assert.Null(arrow.rigidbody);
		Host.Wait(0.5f);
		Assert.Equal(stuck, arrow.transform.position);
		Assert.False(arrow.GetComponent<Arrow>().enabled);
	}

	[Fact]
	public void G49_MouseLook_turns_with_the_mouse_within_its_limits () {
		Transform cam = Mission_View_Camera();
		Vector3 m = Input.mousePosition;
		Host.Mouse(m.x + 10, m.y, 0);
		Host.Frame();
		Assert.Equal(15f, cam.localEulerAngles.y, 2);
		Assert.Equal(0f, cam.localEulerAngles.x, 2);
		Host.Mouse(m.x + 10, m.y + 100, 0);
		Host.Frame();
		Assert.Equal(300f, cam.localEulerAngles.x, 2);
		Assert.Equal(15f, cam.localEulerAngles.y, 2);
	}
}
