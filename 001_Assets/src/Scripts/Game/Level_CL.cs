/*
 * Runs one timed shooting-range level: it fills in the briefing text, links the rifle, HUD labels
 * and the Mission component, and spawns target bodies at tagged spawn points. Start gathers the
 * spawn points into target_P_Update, and StartTarget turns them into moving targets, either all at
 * once or from Update when one_by_one is set. Each frame Update runs the pre-start countdown, then
 * the level clock, and refreshes the HUD. When the targets, the bullets or the time run out it
 * either hands the results to Mission through GameOver or, in a teaching mode, signals the
 * tutorial component once.
 */
using System;
using System.Text;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class Level_CL : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject gameManager;

	public UnityEngine.GameObject main_Timer_Label;

	public UnityEngine.GameObject main_Bullet_Label;

	public UnityEngine.GameObject main_CompleteScores_Label;

	public UnityEngine.GameObject rifle_fire;

	public UnityEngine.GameObject target_body_Prefab;

	public UnityEngine.GameObject target_body_Basic_Prefab;

	public UnityEngine.GameObject target_body_Gold_Prefab;

	/// <summary>
	/// Spawn points chosen for this level, in slot order; StartTarget reads them.
	/// </summary>
	public UnityScript.Lang.Array target_P_Update;

	public UnityEngine.GameObject mission_Info_Label;

	public string mission_Info;

	public UnityEngine.Color main_Timer_Color;

	/// <summary>
	/// Passed on to Mission in Start.
	/// </summary>
	public int level_Num;

	public int level_Point;

	/// <summary>
	/// How many numbered spawn points the level uses; in ordered mode slot i-1 holds the point
	/// whose target_Num is i.
	/// </summary>
	public int target_P_Num;

	/// <summary>
	/// Compared with Mission.targetNum in Update to detect that every target is done.
	/// </summary>
	public int targetNum_Max;

	/// <summary>
	/// Count of bodies spawned so far; in ordered mode the next point to spawn is the one numbered
	/// targetNum + 1.
	/// </summary>
	public int targetNum;

	public int bulletNum_Max;

	/// <summary>
	/// Bullets used, not bullets left: the HUD shows bulletNum_Max - bulletNum, and BulletDestroy
	/// adds to it.
	/// </summary>
	public int bulletNum;

	public int fire_Times;

	/// <summary>
	/// Pre-start countdown in seconds; the briefing stays up until it drops below 5, then "Get
	/// Ready" shows, then "Start!!" at 1 or less.
	/// </summary>
	public float startTimer;

	public bool start_Label;

	public bool startReady;

	public bool startGo;

	/// <summary>
	/// Elapsed level time, counted up toward gameTimer_Max while gameTimer_T is set.
	/// </summary>
	public float gameTimer;

	public float gameTimer_Max;

	/// <summary>
	/// True only between the end of the countdown and GameOver; every end-of-level check requires
	/// it.
	/// </summary>
	public bool gameTimer_T;

	/// <summary>
	/// One-shot permission for StartTarget; StartTarget clears it and StartReady or Start set it.
	/// </summary>
	public bool target_Update;

	public bool one_by_one;

	public int completeScores;

	public int ratingScores_S;

	public int ratingScores_A;

	public int ratingScores_B;

	public int ratingScores_C;

	/// <summary>
	/// -1 is a normal level, 1 and 2 attach and drive the matching teaching component, and 0 means
	/// the tutorial has already been signalled, so nothing more happens at the end.
	/// </summary>
	public int teachMod;

	/// <summary>
	/// When set, one spawn point, picked at random in Start, is used instead of all of them.
	/// </summary>
	public bool random_Target_T;

	public int random_num;

	public System.Collections.ArrayList mission_Targets;

	/// <summary>
	/// Defaults: 4 targets, a 12 second countdown, a 30 second level and no teaching mode;
	/// inspector values replace them in a scene.
	/// </summary>
	public Level_CL()
	{
		this.target_P_Update = new UnityScript.Lang.Array(new object[] { typeof(UnityEngine.GameObject) });
		this.targetNum_Max = 4;
		this.startTimer = 12f;
		this.start_Label = true;
		this.startReady = true;
		this.gameTimer_Max = 30f;
		this.teachMod = -1;
		this.mission_Targets = new System.Collections.ArrayList();
	}

	public virtual void Awake()
	{
	}

	/// <summary>
	/// Runs as a coroutine so the spawn-point search can wait for a frame after the setup work; the
	/// rating thresholds are only valid once it has finished.
	/// </summary>
	public virtual System.Collections.IEnumerator Start()
	{
		this.gameManager = UnityEngine.GameObject.Find("GameManager");
		this.mission_Info_Label = UnityEngine.GameObject.Find("Start_Label");
		// Only modes 1 and 2 add a teaching component; Update and GameTimer later call into the
		// same one.
		if (this.teachMod == 1)
		{
			this.transform.gameObject.AddComponent(typeof(LongRange_shooting_Teaching_part_1));
		}
		else if (this.teachMod == 2)
		{
			this.transform.gameObject.AddComponent(typeof(LongRange_shooting_Teaching_part_2));
		}
		// languageType 1 selects English text and any other value selects Chinese, here and in
		// Update.
		if (((GameManage)this.gameManager.GetComponent(typeof(GameManage))).languageType == 1)
		{
			this.mission_Info = new StringBuilder("TRAINING ").Append(this.level_Point).Append("\n").Append("Shoot all targets.").Append("\n").Append("Clearance conditions:\nCompleted or more than ")
				.Append(this.completeScores)
				.Append(" scores.")
				.Append("\n").Append("End condition:\nThe bullet finished or timeout.")
				.ToString();
		}
		else
		{
			this.mission_Info = new StringBuilder("训练 ").Append(this.level_Point).Append("\n").Append("射击所有目标.").Append("\n").Append("获胜条件:\n达到或超过 ")
				.Append(this.completeScores)
				.Append(" 分数.")
				.Append("\n").Append("结束条件:\n时间或子弹耗尽.")
				.ToString();
		}
		((UILabel)this.mission_Info_Label.GetComponent(typeof(UILabel))).text = this.mission_Info;
		this.rifle_fire = UnityEngine.GameObject.Find("Cam");
		((fire)this.rifle_fire.GetComponent(typeof(fire))).bullet_N_Max = this.bulletNum_Max;
		this.main_Timer_Label = UnityEngine.GameObject.Find("Label_Timer_UI_Detail");
		this.main_Bullet_Label = UnityEngine.GameObject.Find("Label_Bullet_UI_Detail");
		this.main_CompleteScores_Label = UnityEngine.GameObject.Find("Label_CompleteScores_UI_Detail");
		((Mission)this.GetComponent(typeof(Mission))).gameTimer_Max = this.gameTimer_Max;
		this.main_Timer_Color = ((UILabel)this.main_Timer_Label.GetComponent(typeof(UILabel))).color;
		((Mission)this.transform.GetComponent(typeof(Mission))).level_Num = this.level_Num;
		((Mission)this.transform.GetComponent(typeof(Mission))).level_Point = this.level_Point;
		if (this.random_Target_T)
		{
			// Range with integer bounds excludes the upper bound, so this picks a number from 1 to
			// target_P_Num; with target_P_Num 3 it is 1, 2 or 3.
			this.random_num = UnityEngine.Random.Range(1, this.target_P_Num + 1);
			// Random mode keeps a single slot; ordered mode keeps one slot per numbered point.
			this.target_P_Update.length = 1;
		}
		else
		{
			this.target_P_Update.length = this.target_P_Num;
		}
		// Yielding an object here lets the coroutine resume on a later frame before the tagged
		// points are collected.
		yield return UnityEngine.GameObject.FindWithTag("TargetP");
		if (this.target_P_Num > 0)
		{
			// The outer loop walks the point numbers 1..target_P_Num and the inner loop searches
			// every tagged point for that number.
			for (int i = 1; i <= this.target_P_Num; i++)
			{
				int j = 0;
				UnityEngine.GameObject[] target_Points = UnityEngine.GameObject.FindGameObjectsWithTag("TargetP");
				int length = target_Points.Length;
				while (j < length)
				{
					// In random mode each outer pass finds the same point again and stores it in
					// slot 0, stopping the inner search at the first match.
					if (this.random_Target_T)
					{
						if (((Target_P)target_Points[j].GetComponent(typeof(Target_P))).target_Num == this.random_num)
						{
							this.target_P_Update[0] = target_Points[j];
							break;
						}
					}
					else if (((Target_P)target_Points[j].GetComponent(typeof(Target_P))).target_Num == i)
					{
						// Puts point number i in slot i-1, so the slots end up sorted by
						// target_Num whatever order the tag search returns.
						this.target_P_Update[i - 1] = target_Points[j];
					}
					j++;
				}
			}
		}
		// Without one_by_one all targets are spawned right away, before the countdown; otherwise
		// Update spawns them once the countdown ends.
		if (!this.one_by_one)
		{
			this.target_Update = true;
			this.StartTarget();
		}
		UnityEngine.Debug.Log(new StringBuilder().Append(this.target_P_Update).Append(" ").Append("target_P = ")
			.Append(this.target_P_Update.length)
			.ToString());
		// Grade thresholds lie between completeScores and ratingScores_S at 60%, 40% and 20% of
		// the gap; with S = 100 and completeScores = 50 they come to A = 80, B = 70 and C = 60.
		this.ratingScores_A = (int)((float)(this.ratingScores_S - this.completeScores) * 0.6f + (float)this.completeScores);
		this.ratingScores_B = (int)((float)(this.ratingScores_S - this.completeScores) * 0.4f + (float)this.completeScores);
		this.ratingScores_C = (int)((float)(this.ratingScores_S - this.completeScores) * 0.2f + (float)this.completeScores);
	}

	public virtual void Update()
	{
		// Advances the countdown first, so startGo and gameTimer_T are current for the checks
		// below.
		this.StartReady();
		if (this.startGo && this.one_by_one)
		{
			this.StartTarget();
		}
		// A gameTimer_Max of 0 means no time limit: the clock shows "Infinity" or its Chinese text
		// and GameTimer never runs.
		if (this.gameTimer_Max != 0f)
		{
			((UILabel)this.main_Timer_Label.GetComponent(typeof(UILabel))).text = (this.gameTimer_Max - this.gameTimer).ToString("f2");
			// The remaining time turns red in its last 10 seconds and returns to the colour
			// captured in Start otherwise.
			if (this.gameTimer_Max - this.gameTimer <= 10f)
			{
				((UILabel)this.main_Timer_Label.GetComponent(typeof(UILabel))).color = UnityEngine.Color.red;
			}
			else
			{
				((UILabel)this.main_Timer_Label.GetComponent(typeof(UILabel))).color = this.main_Timer_Color;
			}
			// While Mission reports a pause the clock is not advanced, so the time limit cannot
			// expire.
			if (!((Mission)this.GetComponent(typeof(Mission))).pauseState)
			{
				this.GameTimer();
			}
		}
		else if (((GameManage)this.gameManager.GetComponent(typeof(GameManage))).languageType == 1)
		{
			((UILabel)this.main_Timer_Label.GetComponent(typeof(UILabel))).text = "Infinity";
		}
		else
		{
			((UILabel)this.main_Timer_Label.GetComponent(typeof(UILabel))).text = "无限";
		}
		((UILabel)this.main_Bullet_Label.GetComponent(typeof(UILabel))).text = new StringBuilder().Append((this.bulletNum_Max - this.bulletNum)).Append("/").Append(this.bulletNum_Max)
			.ToString();
		((UILabel)this.main_CompleteScores_Label.GetComponent(typeof(UILabel))).text = new StringBuilder().Append(this.completeScores).Append(string.Empty).ToString();
		// The level ends when Mission has counted every target or all bullets are used, but only
		// once Mission's shot count equals bulletNum and no game over is under way.
		if (((Mission)this.GetComponent(typeof(Mission))).targetNum == this.targetNum_Max || this.bulletNum == this.bulletNum_Max)
		{
			if (!((Mission)this.GetComponent(typeof(Mission))).gameOver && ((Mission)this.GetComponent(typeof(Mission))).shotFired == this.bulletNum && this.gameTimer_T)
			{
				// The same three-way end handling appears in the check below and in GameTimer:
				// normal levels go to GameOver, teaching modes call EasyGO once and then set
				// teachMod to 0.
				if (this.teachMod == -1)
				{
					this.GameOver();
				}
				else if (this.teachMod != 0)
				{
					if (this.teachMod == 1)
					{
						((LongRange_shooting_Teaching_part_1)this.GetComponent(typeof(LongRange_shooting_Teaching_part_1))).EasyGO();
						this.teachMod = 0;
					}
					else if (this.teachMod == 2)
					{
						((LongRange_shooting_Teaching_part_2)this.GetComponent(typeof(LongRange_shooting_Teaching_part_2))).EasyGO();
						this.teachMod = 0;
					}
				}
			}
		}
		// A separate end condition that is met whenever fire_Times is 0 while the clock is
		// running.
		if (this.fire_Times == 0 && this.gameTimer_T)
		{
			if (this.teachMod == -1)
			{
				this.GameOver();
			}
			else if (this.teachMod != 0)
			{
				if (this.teachMod == 1)
				{
					((LongRange_shooting_Teaching_part_1)this.GetComponent(typeof(LongRange_shooting_Teaching_part_1))).EasyGO();
					this.teachMod = 0;
				}
				else if (this.teachMod == 2)
				{
					((LongRange_shooting_Teaching_part_2)this.GetComponent(typeof(LongRange_shooting_Teaching_part_2))).EasyGO();
					this.teachMod = 0;
				}
			}
		}
		// start_Label keeps these messages from being rewritten after "Start!!" has been shown.
		if (this.start_Label)
		{
			// Between 2 and 5 seconds left "Get Ready" shows; the gap between 1 and 2 keeps the
			// previous text.
			if (this.startTimer < 5 && this.startTimer > 2)
			{
				if (((GameManage)this.gameManager.GetComponent(typeof(GameManage))).languageType == 1)
				{
					((UILabel)this.mission_Info_Label.GetComponent(typeof(UILabel))).text = "Get Ready...";
				}
				else
				{
					((UILabel)this.mission_Info_Label.GetComponent(typeof(UILabel))).text = "准备...";
				}
			}
			else if (this.startTimer <= 1)
			{
				if (((GameManage)this.gameManager.GetComponent(typeof(GameManage))).languageType == 1)
				{
					((UILabel)this.mission_Info_Label.GetComponent(typeof(UILabel))).text = "Start!!";
				}
				else
				{
					((UILabel)this.mission_Info_Label.GetComponent(typeof(UILabel))).text = "开始!!";
				}
				this.start_Label = false;
			}
		}
	}

	/// <summary>
	/// Builds target bodies from the stored spawn points. It does nothing unless there is at least
	/// one slot, the rifle sight is switched off and target_Update is set; it then clears
	/// target_Update, so each grant spawns at most one batch.
	/// </summary>
	public virtual void StartTarget()
	{
		if (this.target_P_Update.length > 0 && !((Sight_UI)((fire)this.rifle_fire.GetComponent(typeof(fire))).sight_Prefab.GetComponent(typeof(Sight_UI))).sight_Switch && this.target_Update)
		{
			this.target_Update = false;
			
			// Goes through the UnityScript array via the runtime enumerator, coercing each entry
			// to a GameObject.
			System.Collections.IEnumerator enumerator = UnityScript.Lang.UnityRuntimeServices.GetEnumerator(this.target_P_Update);
			while (enumerator.MoveNext())
			{
				object current = enumerator.Current;
				if (!(current is UnityEngine.GameObject))
				{
					current = RuntimeServices.Coerce(current, typeof(UnityEngine.GameObject));
				}
				UnityEngine.GameObject target_Point = (UnityEngine.GameObject)current;
				if (!this.random_Target_T)
				{
					// Ordered mode spawns a point only when its number is next in sequence.
					// Because the slots are sorted, a full pass starting from targetNum 0 matches
					// slot 0, then slot 1 and so on, spawning every target.
					if (((Target_P)target_Point.GetComponent(typeof(Target_P))).target_Num == this.targetNum + 1)
					{
						UnityEngine.GameObject target_Body = null;
						// The point's object name chooses the prefab: "Target_P_Basic" gives a
						// basic target, "Target_P" a normal or gold one.
						if (target_Point.name == "Target_P_Basic")
						{
							target_Body = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.target_body_Basic_Prefab, target_Point.transform.position, target_Point.transform.rotation);
							UnityScript.Lang.UnityRuntimeServices.Update(enumerator, target_Point);
							target_Body.name = "Target_basic";
							// Tutorial part 1 is handed each basic target it should track.
							if (this.teachMod == 1)
							{
								((LongRange_shooting_Teaching_part_1)this.GetComponent(typeof(LongRange_shooting_Teaching_part_1))).teach_Target.Add(target_Body);
								((LongRange_shooting_Teaching_part_1)this.GetComponent(typeof(LongRange_shooting_Teaching_part_1))).teach_GO = true;
							}
						}
						if (target_Point.name == "Target_P")
						{
							// Integer Range excludes 1000, so the gold prefab appears with a
							// chance of 1 in 999.
							if (UnityEngine.Random.Range(1, 1000) == 1)
							{
								target_Body = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.target_body_Gold_Prefab, target_Point.transform.position, target_Point.transform.rotation);
								UnityScript.Lang.UnityRuntimeServices.Update(enumerator, target_Point);
								target_Body.name = "Target_body_Gold";
							}
							else
							{
								target_Body = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.target_body_Prefab, target_Point.transform.position, target_Point.transform.rotation);
								UnityScript.Lang.UnityRuntimeServices.Update(enumerator, target_Point);
								target_Body.name = "Target_body";
							}
						}
						// Spawned bodies start with their collider off.
						target_Body.collider.enabled = false;
						((Target_Move)target_Body.GetComponent(typeof(Target_Move))).prompt_Num = ((Target_P)target_Point.GetComponent(typeof(Target_P))).target_Num;
						UnityScript.Lang.UnityRuntimeServices.Update(enumerator, target_Point);
						((Target_Move)target_Body.GetComponent(typeof(Target_Move))).moveInfo = ((Target_P)target_Point.GetComponent(typeof(Target_P))).moveInfo;
						UnityScript.Lang.UnityRuntimeServices.Update(enumerator, target_Point);
						((Target_Move)target_Body.GetComponent(typeof(Target_Move))).startTimer = ((Target_P)target_Point.GetComponent(typeof(Target_P))).startTimer;
						UnityScript.Lang.UnityRuntimeServices.Update(enumerator, target_Point);
						((Target_Move)target_Body.GetComponent(typeof(Target_Move))).delay = ((Target_P)target_Point.GetComponent(typeof(Target_P))).delay;
						UnityScript.Lang.UnityRuntimeServices.Update(enumerator, target_Point);
						((Target_Move)target_Body.GetComponent(typeof(Target_Move))).prompt_T = ((Target_P)target_Point.GetComponent(typeof(Target_P))).prompt_T;
						UnityScript.Lang.UnityRuntimeServices.Update(enumerator, target_Point);
						((Target_Move)target_Body.GetComponent(typeof(Target_Move))).moveX = ((Target_P)target_Point.GetComponent(typeof(Target_P))).moveX;
						UnityScript.Lang.UnityRuntimeServices.Update(enumerator, target_Point);
						((Target_Move)target_Body.GetComponent(typeof(Target_Move))).time = ((Target_P)target_Point.GetComponent(typeof(Target_P))).time;
						UnityScript.Lang.UnityRuntimeServices.Update(enumerator, target_Point);
						((Target_Move)target_Body.GetComponent(typeof(Target_Move))).restartTimer = ((Target_P)target_Point.GetComponent(typeof(Target_P))).restartTimer;
						UnityScript.Lang.UnityRuntimeServices.Update(enumerator, target_Point);
						((Target_Move)target_Body.GetComponent(typeof(Target_Move))).random_Times = ((Target_P)target_Point.GetComponent(typeof(Target_P))).random_Times;
						UnityScript.Lang.UnityRuntimeServices.Update(enumerator, target_Point);
						((Target_Move)target_Body.GetComponent(typeof(Target_Move))).random_time_Min = ((Target_P)target_Point.GetComponent(typeof(Target_P))).random_time_Min;
						UnityScript.Lang.UnityRuntimeServices.Update(enumerator, target_Point);
						((Target_Move)target_Body.GetComponent(typeof(Target_Move))).random_time_Max = ((Target_P)target_Point.GetComponent(typeof(Target_P))).random_time_Max;
						UnityScript.Lang.UnityRuntimeServices.Update(enumerator, target_Point);
						((Target_Move)target_Body.GetComponent(typeof(Target_Move))).random_Max = ((Target_P)target_Point.GetComponent(typeof(Target_P))).random_Max;
						UnityScript.Lang.UnityRuntimeServices.Update(enumerator, target_Point);
						((Target_Move)target_Body.GetComponent(typeof(Target_Move))).random_Min = ((Target_P)target_Point.GetComponent(typeof(Target_P))).random_Min;
						UnityScript.Lang.UnityRuntimeServices.Update(enumerator, target_Point);
						((Target_Move)target_Body.GetComponent(typeof(Target_Move))).pos_Max = ((Target_P)target_Point.GetComponent(typeof(Target_P))).pos_Max;
						UnityScript.Lang.UnityRuntimeServices.Update(enumerator, target_Point);
						((Target_Move)target_Body.GetComponent(typeof(Target_Move))).pos_Min = ((Target_P)target_Point.GetComponent(typeof(Target_P))).pos_Min;
						UnityScript.Lang.UnityRuntimeServices.Update(enumerator, target_Point);
						// Only ordered mode records bodies in mission_Targets.
						this.mission_Targets.Add(target_Body);
						// Adds one to targetNum, which moves the sequence on to the next point
						// number.
						this.targetNum = (int)((float)this.targetNum + 1f);
					}
				}
				else
				{
					// Random mode spawns the single chosen point without a number check, and only
					// a point named "Target_P" gets a body.
					UnityEngine.GameObject target_Body = null;
					if (target_Point.name == "Target_P")
					{
						target_Body = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.target_body_Prefab, target_Point.transform.position, target_Point.transform.rotation);
						UnityScript.Lang.UnityRuntimeServices.Update(enumerator, target_Point);
						target_Body.name = "Target_body";
					}
					target_Body.collider.enabled = false;
					((Target_Move)target_Body.GetComponent(typeof(Target_Move))).moveInfo = ((Target_P)target_Point.GetComponent(typeof(Target_P))).moveInfo;
					UnityScript.Lang.UnityRuntimeServices.Update(enumerator, target_Point);
					((Target_Move)target_Body.GetComponent(typeof(Target_Move))).startTimer = ((Target_P)target_Point.GetComponent(typeof(Target_P))).startTimer;
					UnityScript.Lang.UnityRuntimeServices.Update(enumerator, target_Point);
					((Target_Move)target_Body.GetComponent(typeof(Target_Move))).delay = ((Target_P)target_Point.GetComponent(typeof(Target_P))).delay;
					UnityScript.Lang.UnityRuntimeServices.Update(enumerator,target_Point);
					((Target_Move)target_Body.GetComponent(typeof(Target_Move))).prompt_T = ((Target_P)target_Point.GetComponent(typeof(Target_P))).prompt_T;
					UnityScript.Lang.UnityRuntimeServices.Update(enumerator, target_Point);
					((Target_Move)target_Body.GetComponent(typeof(Target_Move))).moveX = ((Target_P)target_Point.GetComponent(typeof(Target_P))).moveX;
					UnityScript.Lang.UnityRuntimeServices.Update(enumerator, target_Point);
					((Target_Move)target_Body.GetComponent(typeof(Target_Move))).time = ((Target_P)target_Point.GetComponent(typeof(Target_P))).time;
					UnityScript.Lang.UnityRuntimeServices.Update(enumerator, target_Point);
					((Target_Move)target_Body.GetComponent(typeof(Target_Move))).restartTimer = ((Target_P)target_Point.GetComponent(typeof(Target_P))).restartTimer;
					UnityScript.Lang.UnityRuntimeServices.Update(enumerator, target_Point);
					((Target_Move)target_Body.GetComponent(typeof(Target_Move))).random_Times = ((Target_P)target_Point.GetComponent(typeof(Target_P))).random_Times;
					UnityScript.Lang.UnityRuntimeServices.Update(enumerator, target_Point);
					((Target_Move)target_Body.GetComponent(typeof(Target_Move))).random_time_Min = ((Target_P)target_Point.GetComponent(typeof(Target_P))).random_time_Min;
					UnityScript.Lang.UnityRuntimeServices.Update(enumerator, target_Point);
					((Target_Move)target_Body.GetComponent(typeof(Target_Move))).random_time_Max = ((Target_P)target_Point.GetComponent(typeof(Target_P))).random_time_Max;
					UnityScript.Lang.UnityRuntimeServices.Update(enumerator, target_Point);
					((Target_Move)target_Body.GetComponent(typeof(Target_Move))).random_Max = ((Target_P)target_Point.GetComponent(typeof(Target_P))).random_Max;
					UnityScript.Lang.UnityRuntimeServices.Update(enumerator, target_Point);
					((Target_Move)target_Body.GetComponent(typeof(Target_Move))).random_Min = ((Target_P)target_Point.GetComponent(typeof(Target_P))).random_Min;
					UnityScript.Lang.UnityRuntimeServices.Update(enumerator, target_Point);
					((Target_Move)target_Body.GetComponent(typeof(Target_Move))).pos_Max = ((Target_P)target_Point.GetComponent(typeof(Target_P))).pos_Max;
					UnityScript.Lang.UnityRuntimeServices.Update(enumerator, target_Point);
					((Target_Move)target_Body.GetComponent(typeof(Target_Move))).pos_Min = ((Target_P)target_Point.GetComponent(typeof(Target_P))).pos_Min;
					UnityScript.Lang.UnityRuntimeServices.Update(enumerator, target_Point);
					// Counts the random-mode body the same way as the ordered ones.
					this.targetNum = (int)((float)this.targetNum + 1f);
				}
				// In one_by_one mode only the first slot is looked at in each call.
				if (this.one_by_one)
				{
					break;
				}
			}
		}
	}

	public virtual void MissionStart()
	{
	}

	/// <summary>
	/// Counts startTimer down each frame while startReady is set. When it reaches 0 it hides the
	/// briefing, allows spawning, starts the level clock and clears startReady, so this switch
	/// happens only once.
	/// </summary>
	public virtual void StartReady()
	{
		if (!(this.startTimer <= 0f) && this.startReady)
		{
			this.startTimer = this.startTimer - UnityEngine.Time.deltaTime;
		}
		if (!(this.startTimer > 0f))
		{
			if (this.startReady)
			{
				this.mission_Info_Label.active = false;
				this.startGo = true;
				this.target_Update = true;
				this.startReady = false;
				this.gameTimer_T = true;
			}
		}
	}

	/// <summary>
	/// Adds frame time while the clock runs, then clamps it to gameTimer_Max once it reaches the
	/// limit and applies the same end handling as Update. GameOver clears gameTimer_T, which stops
	/// both steps on later frames.
	/// </summary>
	public virtual void GameTimer()
	{
		if (!(this.gameTimer >= this.gameTimer_Max) && this.gameTimer_T)
		{
			this.gameTimer += UnityEngine.Time.deltaTime;
		}
		if (!(this.gameTimer < this.gameTimer_Max) && this.gameTimer_T)
		{
			this.gameTimer = this.gameTimer_Max;
			if (this.teachMod == -1)
			{
				this.GameOver();
			}
			else if (this.teachMod != 0)
			{
				if (this.teachMod == 1)
				{
					((LongRange_shooting_Teaching_part_1)this.GetComponent(typeof(LongRange_shooting_Teaching_part_1))).EasyGO();
					this.teachMod = 0;
				}
				else if (this.teachMod == 2)
				{
					((LongRange_shooting_Teaching_part_2)this.GetComponent(typeof(LongRange_shooting_Teaching_part_2))).EasyGO();
					this.teachMod = 0;
				}
			}
		}
	}

	/// <summary>
	/// Stops the clock so the end checks in Update and GameTimer no longer fire. It then copies the
	/// time, bullet, target and score results into Mission and starts Mission's GameOver coroutine
	/// on Mission itself.
	/// </summary>
	public virtual void GameOver()
	{
		this.gameTimer_T = false;
		((Mission)this.GetComponent(typeof(Mission))).gameTimer = this.gameTimer;
		((Mission)this.GetComponent(typeof(Mission))).targetNum_Max = this.targetNum_Max;
		((Mission)this.GetComponent(typeof(Mission))).bulletNum = this.bulletNum;
		((Mission)this.GetComponent(typeof(Mission))).bulletNum_Max = this.bulletNum_Max;
		((Mission)this.GetComponent(typeof(Mission))).completeScores = this.completeScores;
		((Mission)this.GetComponent(typeof(Mission))).ratingScores_S = this.ratingScores_S;
		((Mission)this.GetComponent(typeof(Mission))).ratingScores_A = this.ratingScores_A;
		((Mission)this.GetComponent(typeof(Mission))).ratingScores_B = this.ratingScores_B;
		((Mission)this.GetComponent(typeof(Mission))).ratingScores_C = this.ratingScores_C;
		((Mission)this.GetComponent(typeof(Mission))).StartCoroutine(((Mission)this.GetComponent(typeof(Mission))).GameOver());
	}

	/// <summary>
	/// Adds destroy to the used-bullet count; once it reaches bulletNum_Max, Update's end check can
	/// trigger.
	/// </summary>
	public virtual void BulletDestroy(int destroy)
	{
		this.bulletNum += destroy;
	}

	public virtual void Main()
	{
	}
}
