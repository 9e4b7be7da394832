/*
 * Runs a first-person rifle's ammunition, shooting and reloading from keyboard input, together
 * with the recoil shake, sounds, animations, shell casings and sight UI messages. Start finds the
 * scene objects, waits for the game manager's rifle and then sets up the ammunition counts. Each
 * shot sets fire_T, which blocks further shots until Reload, started with rounds still loaded,
 * arms reload_T and the two-second reload_Timer that ReloadTimer counts down in Update. When the
 * loaded rounds reach zero, Reload instead swaps in a spare magazine after 2.3 seconds.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class fire : MonoBehaviour {


//變數初始化
public GameObject bullet_Prefab;
public GameObject bulletFlash_Prefab;
public GameObject Rifle_Prefab;
public GameObject sight_Prefab;
public GameObject sightUI_Prefab;
public GameObject main_UI_Panel;
public GameObject Fire_Prefab;
public GameObject shellCase_Prefab;
public GameObject gameManager_Prefab;
public GameObject mission_Prefab;
/// <summary>
/// Set by every shot and cleared only by ReloadTimer once a chambering reload ends, so each shot
/// needs its own reload.
/// </summary>
public bool fire_T;
/// <summary>
/// Counts down only while reload_T is true; Reload sets it to 2.
/// </summary>
public float reload_Timer = 2.0f;
public bool reload_T;
/// <summary>
/// Stops a second magazine change from starting while one is still waiting out its 2.3 seconds.
/// </summary>
public bool reload2_T;

/// <summary>
/// bullet_N_Max is the total ammunition, bullet_N the rounds loaded, bullet_D the rounds per
/// magazine and bullet_mod the leftover rounds that don't fill a whole magazine.
/// </summary>
public int bullet_N_Max;
public int bullet_N;
public int bullet_mod;
public int bullet_D = 5;

/// <summary>
/// Spare magazines, not counting the loaded one.
/// </summary>
public int magazine_N;

public AudioClip[] fire_mp3;
public AudioClip fire_SD_mp3;
public AudioClip[] reload_mp3, reload2_mp3;

public Vector3 touchPosition;//touch position

//Screen Shake Variable
public bool fire_Shake;
public Vector3 toShakeRotation;

 void Awake()
{
    
}

/// <summary>
/// Yielding the rifle object only waits a frame; Bullet_Initialization runs about a second later,
/// so until then the ammunition counts keep their inspector values.
/// </summary>
IEnumerator Start () {
		gameManager_Prefab = GameObject.Find("GameManager");
		mission_Prefab = GameObject.Find("GameMission");
		main_UI_Panel = GameObject.Find("UI_3D/Camera/Anchor/Panel");
		sight_Prefab=GameObject.Find("Sight_Button");
		sightUI_Prefab=GameObject.Find("Sight_UI");

		yield return gameManager_Prefab.GetComponent<GameManage>().main_Rifle;
		yield return new WaitForSeconds(1);
		Rifle_Prefab = gameManager_Prefab.GetComponent<GameManage>().main_Rifle;
		Rifle_Prefab.animation["StandIdle"].wrapMode = WrapMode.Loop;
		Rifle_Prefab.animation.CrossFade("Begin", 0.1f);
		Rifle_Prefab.animation.CrossFadeQueued("StandIdle", 0.5f, QueueMode.CompleteOthers);
		Bullet_Initialization();
	}

	/// <summary>
	/// Example: with a total of 23 and 5 per magazine, 5 are loaded, 23/5-1 = 3 spare magazines and
	/// 23%5 = 3 left over, which adds back up to 23. With a total of 3, all 3 are loaded and there
	/// are no spares.
	/// </summary>
	public void Bullet_Initialization(){
		if(bullet_D > bullet_N_Max)
		{
			bullet_N=bullet_N_Max;
			magazine_N=0;
		}
		else
		{
			bullet_N=bullet_D;
			magazine_N=(bullet_N_Max/bullet_D)-1;
			bullet_mod=bullet_N_Max%bullet_D;
		}


	}

	// Update is called once per frame
	void Update () {
		//檢查換彈和射擊輸入
		{
			if (Input.GetKeyUp(KeyCode.R) && !reload_T)
				StartCoroutine(Reload());

			if (Input.GetKeyUp(KeyCode.Space))
				StartCoroutine(Fire());

			if (Input.GetKeyUp(KeyCode.Mouse3))
				camera.fieldOfView = 1.03f;

			if (Input.GetKeyUp(KeyCode.Mouse4))
				camera.fieldOfView=sight_Prefab.GetComponent<Sight_UI>().fieldOfView;

		}
		ReloadTimer();

		//剩餘子彈補給
		if(bullet_mod>0 && magazine_N==0)
		{

			magazine_N+=1;
			bullet_D=bullet_mod;
			bullet_mod=0;
		}

		// Time.time is passed as the Slerp fraction, which is clamped to 1, so after the first
		// second the parent snaps straight to toShakeRotation on each frame of the shake.
		if(fire_Shake)
		{
			Vector3 ShakeRotaitionO = Vector3.Slerp(transform.parent.localRotation.eulerAngles, toShakeRotation, Time.time);
			Quaternion newShakeRotation = transform.parent.localRotation;
			newShakeRotation.eulerAngles = ShakeRotaitionO;
			transform.parent.localRotation = newShakeRotation;
		}


	}
	
	//射擊程式
	public IEnumerator Fire()
	{
		// Three cases: a round is loaded, the magazine is empty but spares remain, or there is no
		// ammunition at all.
		if(bullet_N>0)
		{
			if(!fire_T)
			{
				// Turned off for the length of the shot and back on after about 0.35 seconds.
				GetComponent<Reload_UI_G>().enabled =false;
				bullet_N-=1;

				mission_Prefab.GetComponent<Mission>().shotFired=mission_Prefab.GetComponent<Mission>().shotFired+1;
				GameObject bullet;
				bullet=(GameObject)Instantiate(bullet_Prefab,Fire_Prefab.transform.position,Fire_Prefab.transform.rotation);
				Rifle_Prefab.animation.CrossFade("Fire", 0.1f);
				transform.parent.parent.animation.CrossFade("CamShake", 0.1f);

				// A pendant_2_Num of 4 plays the single fire_SD_mp3 clip with no muzzle flash.
				// Otherwise fire_mp3 is indexed by weapon_Num - 1, so weapon numbers start at 1.
				if(gameManager_Prefab.GetComponent<GameManage>().pendant_2_Num!=4)
				{
					audio.PlayOneShot(fire_mp3[gameManager_Prefab.GetComponent<GameManage>().weapon_Num-1]);
					GameObject bulletFlash;
					bulletFlash=(GameObject)Instantiate(bulletFlash_Prefab,main_UI_Panel.transform.position,transform.rotation);
					bulletFlash.transform.parent=main_UI_Panel.transform;
					Destroy(bulletFlash,1);
				}
				else
				{
					audio.PlayOneShot(fire_SD_mp3);
				}
				
				fire_T=true;
				Rifle_Prefab.animation.CrossFadeQueued("StandIdle", 0.1f, QueueMode.CompleteOthers);
				sight_Prefab.GetComponent<Sight_UI>().reloadTextUI_T=true;
				

				// Each super bullet flag that is set is copied onto the new bullet, and the item's
				// Setddatabase_Data coroutine is started on item_Auto.
				if(gameManager_Prefab.GetComponent<GameManage>().item_Auto != null)
				{
					if(gameManager_Prefab.GetComponent<GameManage>().item_Superbullet_1_T)
					{
						bullet.GetComponent<Bullet_Ray_G>().item_Superbullet_1_T=true;
						gameManager_Prefab.GetComponent<GameManage>().item_Auto.GetComponent<Item_Use_UI>().StartCoroutine(gameManager_Prefab.GetComponent<GameManage>().item_Auto.GetComponent<Item_Use_UI>().Setddatabase_Data());
					}
					if(gameManager_Prefab.GetComponent<GameManage>().item_Superbullet_2_T)
					{
						bullet.GetComponent<Bullet_Ray_G>().item_Superbullet_2_T=true;
						gameManager_Prefab.GetComponent<GameManage>().item_Auto.GetComponent<Item_Use_UI>().StartCoroutine(gameManager_Prefab.GetComponent<GameManage>().item_Auto.GetComponent<Item_Use_UI>().Setddatabase_Data());
					}
					if(gameManager_Prefab.GetComponent<GameManage>().item_Superbullet_3_T)
					{
						bullet.GetComponent<Bullet_Ray_G>().item_Superbullet_3_T=true;
						gameManager_Prefab.GetComponent<GameManage>().item_Auto.GetComponent<Item_Use_UI>().StartCoroutine(gameManager_Prefab.GetComponent<GameManage>().item_Auto.GetComponent<Item_Use_UI>().Setddatabase_Data());
					}
				}

				// The lucky bullet is used up by one shot: the flag is cleared and the stored
				// lucky points move to the bullet, leaving zero.
				if(gameManager_Prefab.GetComponent<GameManage>().item_SuperLuckybullet_T)
				{
					gameManager_Prefab.GetComponent<GameManage>().item_SuperLuckybullet_T=false;
					bullet.GetComponent<Bullet_Ray_G>().item_SuperLuckybullet_T=true;
					bullet.GetComponent<Bullet_Ray_G>().lucky_Point=gameManager_Prefab.GetComponent<GameManage>().lucky_Point;
					gameManager_Prefab.GetComponent<GameManage>().lucky_Point=0;
					gameManager_Prefab.GetComponent<GameManage>().item_lucky.GetComponent<Item_Use_UI>().use_Num=0;
				}


				// The recoil shake starts 0.1 seconds after the shot and lasts 0.25 seconds.
				yield return new WaitForSeconds(0.1f);

				fire_Shake=true;


				 // On Android, calls a Java method on the current activity to vibrate the device.
				 if ( Application.platform == RuntimePlatform.Android)
			    { 
			       AndroidJavaClass jc = new AndroidJavaClass("com.TorlaNia.TargetInSight.AdMobTestActivity");
			       AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
			       jo.Call("FireVibrate" , true);
			      Debug.Log("FireVibrate!!!");
			    }


				// Recoil target: the pitch tilts up by 0.15 to 0.2 degrees and the yaw moves by up
				// to 0.05 degrees either way.
				toShakeRotation = transform.parent.localRotation.eulerAngles + new Vector3( Random.RandomRange(-0.15f,-0.2f),Random.RandomRange(-0.05f,0.05f), 0);

				yield return new WaitForSeconds(0.25f);
				fire_Shake=false;

				GetComponent<Reload_UI_G>().enabled =true;

			}
			else
			{
				// A language_T of 1 picks English text; any other value picks Chinese.
				if(sight_Prefab.GetComponent<Sight_UI>().language_T==1)
					sight_Prefab.GetComponent<Sight_UI>().UIText="RELOAD Bullet";
				else
					sight_Prefab.GetComponent<Sight_UI>().UIText="装填子弹";
				sight_Prefab.GetComponent<Sight_UI>().TextUI_Reload();
			}
		}
		else if(magazine_N>0)
		{
			if(sight_Prefab.GetComponent<Sight_UI>().language_T==1)
				sight_Prefab.GetComponent<Sight_UI>().UIText="RELOAD Magazine";
			else
				sight_Prefab.GetComponent<Sight_UI>().UIText="更换弹匣";
			sight_Prefab.GetComponent<Sight_UI>().TextUI_Reload();
		}
		else 
		{
			if(sight_Prefab.GetComponent<Sight_UI>().language_T==1)
				sight_Prefab.GetComponent<Sight_UI>().UIText="No Ammo";
			else
				sight_Prefab.GetComponent<Sight_UI>().UIText="没有弹药";
			sight_Prefab.GetComponent<Sight_UI>().TextUI_Reload();
		}
	}
	//換彈夾程式
	public IEnumerator Reload()
	{
		yield return new WaitForSeconds(0.01f);
		// With rounds loaded, this only chambers the next round, and only after a shot and while
		// no reload is running. After a magazine change fire_T keeps its value, so if the last
		// shot set it, this step is still needed before firing again.
		if(bullet_N>0)
		{
			if(fire_T && !reload_T)
			{
				
				// Weapons 1, 2 and 4 use Reload and weapons 3 and 5 use Reload3; any other number
				// plays no rifle reload animation.
				if(gameManager_Prefab.GetComponent<GameManage>().weapon_Num==1 || gameManager_Prefab.GetComponent<GameManage>().weapon_Num==2 || gameManager_Prefab.GetComponent<GameManage>().weapon_Num==4)
					Rifle_Prefab.animation.CrossFade("Reload", 0.1f);
				else if(gameManager_Prefab.GetComponent<GameManage>().weapon_Num==3 || gameManager_Prefab.GetComponent<GameManage>().weapon_Num==5)
					Rifle_Prefab.animation.CrossFade("Reload3", 0.1f);
				
				sightUI_Prefab.animation.CrossFade("Reload_Sight_UI", 0.1f);
				transform.animation.CrossFade("Reload_Cam_UI", 0.1f);
				Rifle_Prefab.animation.CrossFadeQueued("StandIdle", 0.1f, QueueMode.CompleteOthers);
				audio.PlayOneShot(reload_mp3[gameManager_Prefab.GetComponent<GameManage>().weapon_Num-1]);

				// ReloadTimer clears fire_T and reload_T once these 2 seconds have passed.
				reload_Timer=2;
				reload_T=true;
				sight_Prefab.GetComponent<Sight_UI>().reloadTextUI_T=false;
				Debug.Log ("Reloading...");

				//拋彈殼
				if(!sight_Prefab.GetComponent<Sight_UI>().sight_Switch)
				{
					
					yield return new WaitForSeconds(0.75f);
					GameObject shell;
					shell=(GameObject)Instantiate(shellCase_Prefab,GameObject.Find("Shell_case_P").transform.position,transform.rotation);
					if(gameManager_Prefab.GetComponent<GameManage>().weapon_Num==1 || gameManager_Prefab.GetComponent<GameManage>().weapon_Num==2)
						shell.transform.localScale=Vector3.one*1;
					else if(gameManager_Prefab.GetComponent<GameManage>().weapon_Num==3 || gameManager_Prefab.GetComponent<GameManage>().weapon_Num==4)
						shell.transform.localScale=Vector3.one*1.25f;
					else if(gameManager_Prefab.GetComponent<GameManage>().weapon_Num==5)
						shell.transform.localScale=Vector3.one*2;
					
					float y;
					// Turns the shell 90 degrees about its local y axis before it is thrown.
					y = shell.transform.localRotation.eulerAngles.y + 90;
					Quaternion Rotate_E_Vector;
					Rotate_E_Vector= shell.transform.localRotation;
			      Rotate_E_Vector.eulerAngles = new Vector3(Rotate_E_Vector.eulerAngles.x, y, Rotate_E_Vector.eulerAngles.z);
			     shell.transform.localRotation = Rotate_E_Vector;
					shell.rigidbody.maxAngularVelocity=720;
					// Destroy is deferred until after one second, so the force and torque below
					// still act on the shell.
					Destroy(shell,1);
					shell.rigidbody.AddForce(Random.Range(50 , 100),Random.Range(100 , 135) , Random.Range(-50 , 50));
					
					shell.rigidbody.AddTorque(-720,-720,0);

				}
			}


		}
		else if(magazine_N>0 && !reload2_T)
		{
			reload2_T=true;
			
			sight_Prefab.GetComponent<Sight_UI>().StartCoroutine(sight_Prefab.GetComponent<Sight_UI>().Action());
			sight_Prefab.GetComponent<Sight_UI>().reloadTextUI_T=false;
			Rifle_Prefab.animation.CrossFade("Reload2", 0.1f);
			Rifle_Prefab.animation.CrossFadeQueued("StandIdle",0.5f, QueueMode.CompleteOthers);
			audio.PlayOneShot(reload2_mp3[gameManager_Prefab.GetComponent<GameManage>().weapon_Num-1]);
			Debug.Log ("Reload Magazine");
			// The new rounds and the lower spare count only take effect after the 2.3-second wait.
			yield return new WaitForSeconds(2.3f); 
			reload2_T=false;
			bullet_N=bullet_D;
			magazine_N-=1;

			Debug.Log ("Reload Finish!!");
			sight_Prefab.GetComponent<Sight_UI>().reloadTextUI_T=true;
		}
		else
		{
			Debug.Log ("No Ammo");
			
		}
	}
	
	
	//換彈夾時間
	public void ReloadTimer(){
		// Called every frame from Update. It counts down only during a chambering reload, and
		// frees the next shot once the timer reaches zero.
		if(reload_Timer>0 && reload_T)
			reload_Timer -= Time.deltaTime;	
		if(reload_Timer <= 0 && reload_T)
		{
			fire_T = false;
			reload_T = false;
		}
	}
}
