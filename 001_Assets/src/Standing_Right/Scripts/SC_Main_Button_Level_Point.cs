/*
 * Handles one point button inside a level. It unlocks based on the level's finished count and
 * starts with an empty rating label. On click it passes the level and point to the main manager
 * and opens a single shared NoteBook.
 */
using System;
using UnityEngine;
[Serializable]
public partial class SC_Main_Button_Level_Point : MonoBehaviour
{
	public Trigger trigger;
	public TextAsset ddatabase;
	public TextAsset ratingDdatabase;
	public GameObject mainManager;
	public GameObject point_background;
	public GameObject point_label;
	public GameObject rating_label;
	public GameObject note_Book_Prefab;
	public GameObject note;
	public int level_Num;
	public int point_Num;
	public int point_Num_F;
	public bool point_Unlock;
	public int rating_Num;
	public SC_Main_Button_Level_Point(){
		trigger = Trigger.OnClick;
		level_Num = 1;
		point_Num = 1;}
	public void Start(){
		mainManager = GameObject.Find("MainSC_Manager");
		ddatabase = (TextAsset)Resources.Load("Data/LEVEL_P_Finish");
		point_Num_F = UniDDatabaseCs.GetIntWhereColumnRowEquals(ddatabase, 2, level_Num-1);
		point_background = transform.Find("Background").gameObject;
		point_label = transform.Find("Label").gameObject;
		rating_label = transform.Find("Rating").gameObject;
		((UILabel)rating_label.GetComponent(typeof(UILabel))).text = "";
		// The rating column is point_Num+1, read from row level_Num-1, so point 1 reads column 2.
		rating_Num = UniDDatabaseCs.GetIntWhereColumnRowEquals(ratingDdatabase, point_Num+1, level_Num-1);}
	public void Update(){
		// A point opens once the point before it is done; with 2 finished, points 1 to 3 unlock.
		if(!point_Unlock  && point_Num_F >= point_Num-1){
			point_Unlock = true;
			PointUpdata();}}
	public void OnClick(){
		if(trigger == Trigger.OnClick && point_Unlock)
			Action();}
	public void Action(){
		((SC_Main_Manager)mainManager.GetComponent(typeof(SC_Main_Manager))).point_Num = point_Num;
		((SC_Main_Manager)mainManager.GetComponent(typeof(SC_Main_Manager))).level_Num = level_Num;
		if(!GameObject.Find("NoteBook")){
			note = (GameObject)Instantiate(note_Book_Prefab, transform.position, transform.rotation);
			// The fixed name lets later clicks find and reuse this instance instead of creating a
			// new one.
			note.name = "NoteBook";
			((GameNotes)note.GetComponent(typeof(GameNotes))).level_Num = level_Num;
			((GameNotes)note.GetComponent(typeof(GameNotes))).point_Num = point_Num;}
		else {
			note = GameObject.Find("NoteBook");
			((GameNotes)note.GetComponent(typeof(GameNotes))).level_Num = level_Num;
			((GameNotes)note.GetComponent(typeof(GameNotes))).point_Num = point_Num;
			((GameNotes)note.GetComponent(typeof(GameNotes))).LoadLevel_GO();}}}
