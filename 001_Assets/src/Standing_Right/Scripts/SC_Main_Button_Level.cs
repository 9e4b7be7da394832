/*
 * Drives one level button on the main menu. It reads progress from LEVEL_P_Finish and picks the
 * English or Chinese name from DATA_Data. It unlocks once the previous level's button reports all
 * of its points finished. Clicking an unlocked button replaces the group view with this level's
 * panel and records the level and group on the main manager.
 */
using System;
using UnityEngine;
[Serializable]
public partial class SC_Main_Button_Level : MonoBehaviour
{
	public Trigger trigger;
	public TextAsset data_database;
	public TextAsset ddatabase;
	public UIAtlas texture01_Atlas;
	public GameObject mainManager;
	public GameObject SuperiorLevel;
	public GameObject languageSwitch;
	public GameObject group;
	public GameObject level;
	public GameObject level_texture;
	public GameObject level_background;
	public GameObject level_Label;
	public int level_Num;
	public int level_Num_P;
	public int level_Num_P_F;
	public string level_Name;
	public string level_Name_EN;
	public string level_Name_CN;
	public int group_Num;
	public bool level_Unlock_T;
	public SC_Main_Button_Level(){
		trigger = Trigger.OnClick;
		level_Num = 1;
		group_Num = 1;}
	public void Start(){
		data_database = (TextAsset)Resources.Load("Data/DATA_Data");
		ddatabase = (TextAsset)Resources.Load("Data/LEVEL_P_Finish");
		mainManager = GameObject.Find("MainSC_Manager");
		languageSwitch = GameObject.Find("SwitchLanguage");
		// Finds the previous button by name, so level_Num 3 looks for Level_2. If no such object
		// exists, Find returns null and the check in Update never unlocks this button.
		SuperiorLevel = GameObject.Find("Level_" + (level_Num-1));
		level_texture = transform.Find("Texture").gameObject;
		level_background = transform.Find("Background").gameObject;
		level_Label = transform.Find("Label").gameObject;
		// Rows are zero-based, so level 3 reads row 2. Column 0 holds the point count and column 2
		// holds the finished count.
		level_Num_P = UniDDatabaseCs.GetIntWhereColumnRowEquals(ddatabase, 0, level_Num-1);
		level_Num_P_F = UniDDatabaseCs.GetIntWhereColumnRowEquals(ddatabase, 2, level_Num-1);
		if(UniDDatabaseCs.GetFloatWhereColumnRowEquals(data_database, 2, 16) == 1)
			level_Name = level_Name_EN;
		else{
			level_Name = level_Name_CN;
			((UILabel)level_Label.GetComponent(typeof(UILabel))).font = ((LanguageSwitch)languageSwitch.GetComponent(typeof(LanguageSwitch))).cn_Font;}}
	public void Update(){
		if(!level_Unlock_T){
			// The level unlocks when the previous level's finished count equals its point count.
			// LevelUpdata then runs on that frame and on every frame after it.
			if(SuperiorLevel && ((SC_Main_Button_Level)SuperiorLevel.GetComponent(typeof(SC_Main_Button_Level))).level_Num_P_F == ((SC_Main_Button_Level)SuperiorLevel.GetComponent(typeof(SC_Main_Button_Level))).level_Num_P){
				level_Unlock_T = true;
				LevelUpdata();}}
		else LevelUpdata();}
	public void OnClick(){
		if(trigger == Trigger.OnClick && level_Unlock_T)
			Action();}
	public void Action(){
		group = GameObject.Find("Level_Group");
		level = GameObject.Find("Level_button_" + level_Num);
		((UIPanelAlpha)group.GetComponent(typeof(UIPanelAlpha))).alpha = 0;
		((UIPanelAlpha)level.GetComponent(typeof(UIPanelAlpha))).alpha = 1;
		((SC_Main_Manager)mainManager.GetComponent(typeof(SC_Main_Manager))).levelIn_T = true;
		((SC_Main_Manager)mainManager.GetComponent(typeof(SC_Main_Manager))).level_Num = level_Num;
		((SC_Main_Manager)mainManager.GetComponent(typeof(SC_Main_Manager))).group_Num = group_Num;}}
