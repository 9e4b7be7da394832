/*
 * Handles the end-of-mission menu buttons: OnClick picks an action from the name of the GameObject
 * the script sits on, and the G key also starts NextGame. Restart, Next and Quit follow one
 * pattern. They show the loading panels, hide the view panel, save mission data through
 * Update_data when the mission is complete, set flags on the NoteBook's GameNotes, wait 0.1 s and
 * then load. Cancal instead hides the menu and calls back into GameManage.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Menu_UI : MonoBehaviour
{
	public enum Trigger
	{
	OnClick, OnPress,OnRelease
	}
	public Trigger trigger = Trigger.OnClick;
	
	public GameObject gameManager_Prefab;
	
	public GameObject mission_Prefab;
	
	public GameObject view_Panel;
	
	public GameObject loading_Panel;


	// Use this for initialization
	public void Start ()
	
	{

	// GameObject.Find returns only active objects, so these four must exist under these names and
	// be active when Start runs, because the methods below use them directly.
	mission_Prefab=GameObject.Find("GameMission");

	gameManager_Prefab = GameObject.Find("GameManager");
	
	view_Panel = GameObject.Find("View_Panel");
	
	loading_Panel = GameObject.Find("Loading_Panel");
	
	}

	// Update is called once per frame
	public void Update ()
	
	{	
	if (Input.GetKeyUp(KeyCode.G)) StartCoroutine(NextGame());
	}
	
	/// <summary>
	/// Dispatches on this GameObject's name, so renaming a button in the scene disconnects it, and
	/// a name not listed here does nothing.
	/// </summary>
	public IEnumerator OnClick()
	{
		if(this.name == "Quit" ) 
		{
		StartCoroutine(QuitGame());
		}
		else if(this.name == "Cancal" ) 
		{
		Cancal();
		}
		else if(this.name == "Restart" ) 
		{	
		view_Panel.GetComponent<UIPanelAlpha>().alpha = 0;
		
		loading_Panel.GetComponent<UIPanelAlpha>().alpha = 1;
		
		if (mission_Prefab.GetComponent<Mission>().missionComplete == true)
		mission_Prefab.GetComponent<Mission>().Update_data();

		gameManager_Prefab.GetComponent<GameManage>().loading_Panel.GetComponent<UIPanelAlpha>().alpha = 1;
		
		gameManager_Prefab.GetComponent<GameManage>().note_Book.GetComponent<GameNotes>().next_T = true;
		
		// The 0.1 s wait lets frames render with the loading panel shown before LoadLevel_GO runs.
		yield return new  WaitForSeconds(0.1F);
		gameManager_Prefab.GetComponent<GameManage>().note_Book.GetComponent<GameNotes>().LoadLevel_GO();
					
	
		}
		else if(this.name == "Next" ) 
		{
		StartCoroutine(NextGame());
		}
	}
	
	public void OnPress(bool isPressed)
	
	{  
       if (this.enabled)             //检查当前对象enable属性是否被选中（当前脚本是否被挂接）
	
	     if (isPressed && trigger == Trigger.OnPress)
	   {	
	   }
       else if (isPressed == false && trigger == Trigger.OnRelease)
	   {
	   }

	}
	
	/// <summary>
	/// Closes the menu by fading out the parent panel and reactivating the mission object, then has
	/// GameManage show its panel and run AccelerationUpdate.
	/// </summary>
	public void Cancal()
	
	{
	
	this.transform.parent.GetComponent<UIPanelAlpha>().alpha = 0;
	
	mission_Prefab.active = true;
	
	gameManager_Prefab.GetComponent<GameManage>().Panel_Show();
	
	gameManager_Prefab.GetComponent<GameManage>().AccelerationUpdate();
	
	}
	
	public IEnumerator QuitGame()
	
	{	
	loading_Panel.GetComponent<UIPanelAlpha>().alpha = 1;
		
	GameObject NB = GameObject.Find("NoteBook");
	
	// Quit sets quit_Game_T and clears next_T, the reverse of what Restart and Next set. in_main
	// is set only when the mission is complete.
	NB.GetComponent<GameNotes>().quit_Game_T = true;
	NB.GetComponent<GameNotes>().next_T = false;
	
	if (mission_Prefab.GetComponent<Mission>().missionComplete == true)
	
	{
	mission_Prefab.GetComponent<Mission>().Update_data();
	NB.GetComponent<GameNotes>().in_main = true;
	}
	
	view_Panel.GetComponent<UIPanelAlpha>().alpha = 0;
		
	gameManager_Prefab.GetComponent<GameManage>().loading_Panel.GetComponent<UIPanelAlpha>().alpha = 1;	
	
	yield return new  WaitForSeconds(0.1F);
	
	// Replaces the current scene with LoadMainSC, loaded by name and not additively.
	Application.LoadLevel("LoadMainSC");	
	
	}
	
	public IEnumerator NextGame()
	{
	loading_Panel.GetComponent<UIPanelAlpha>().alpha = 1;
	
	if (mission_Prefab.GetComponent<Mission>().missionComplete == true)
	mission_Prefab.GetComponent<Mission>().Update_data();
	
	view_Panel.GetComponent<UIPanelAlpha>().alpha = 0;
		
	gameManager_Prefab.GetComponent<GameManage>().loading_Panel.GetComponent<UIPanelAlpha>().alpha = 1;
	
	
	// A level_Point of 12 rolls over to the next level. Level 3 point 12 gives level_Num 4 and
	// point_Num 1, while level 3 point 5 gives level 3 point 6.
	if (mission_Prefab.GetComponent<Level_CL>().level_Point == 12)
	{
	gameManager_Prefab.GetComponent<GameManage>().note_Book.GetComponent<GameNotes>().level_Num = mission_Prefab.GetComponent<Level_CL>().level_Num + 1;
	gameManager_Prefab.GetComponent<GameManage>().note_Book.GetComponent<GameNotes>().point_Num = 1;
	}
	else
	{
	gameManager_Prefab.GetComponent<GameManage>().note_Book.GetComponent<GameNotes>().level_Num = mission_Prefab.GetComponent<Level_CL>().level_Num;
	gameManager_Prefab.GetComponent<GameManage>().note_Book.GetComponent<GameNotes>().point_Num = mission_Prefab.GetComponent<Level_CL>().level_Point + 1;
	}
	
	gameManager_Prefab.GetComponent<GameManage>().note_Book.GetComponent<GameNotes>().next_T = true;
	
	yield return new  WaitForSeconds(0.1F);
	gameManager_Prefab.GetComponent<GameManage>().note_Book.GetComponent<GameNotes>().LoadLevel_GO();
		
	
	}

}
