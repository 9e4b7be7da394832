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
		exp.exp_point = 250;
		exp.exp_point_dis = 199;
		Host.Frame();
		Assert.Equal(1, exp.level_point);
		exp.exp_point_dis = 200;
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
}
