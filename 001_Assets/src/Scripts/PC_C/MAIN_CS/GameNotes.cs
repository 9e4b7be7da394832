/*
 * Holds integer and flag values for levels, experience and equipment types on an object that Awake
 * keeps alive across scene loads, and Start switches to the LoadSC scene whenever level_Num is
 * set.
 */
using UnityEngine;
using System;

[Serializable]
public class GameNotes : MonoBehaviour {
	
		public int level_Num;
		public int last_Level_Num;
		public int point_Num;
		
		public int lv_Num;
		public int exp_Current;
		public int exp_Upgrade;
		
		public int sight_Type;
		public int weapon_Type;
		public int bullet_Type;
		
		public int pendant01_Type;
		public int pendant02_Type;
		
		public int bullet_Num;
		
		public bool quit_Game_T;
		
		public bool in_main;
		public bool next_T;
		
		public void Awake(){
		
			DontDestroyOnLoad(this.transform.gameObject);
		}

		public void Start () {
			// Any nonzero level_Num loads LoadSC as soon as this object starts; zero leaves the
			// current scene running.
			if (level_Num != 0) LoadLevel_GO();
		}

		public void Update () {
		}
		
		public void LoadLevel_GO () {
				
			Application.LoadLevel("LoadSC");
		}
}
