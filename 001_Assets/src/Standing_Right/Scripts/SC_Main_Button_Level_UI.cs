using System;
using UnityEngine;
public partial class SC_Main_Button_Level : MonoBehaviour
{
	// Shows the level open (its picture, full colour) or locked (the lock, dimmed), with its name.
	public void LevelUpdata(){
		((UILabel)level_Label.GetComponent(typeof(UILabel))).text = level_Name;
		((UISprite)level_texture.GetComponent(typeof(UISprite))).spriteName = level_Unlock_T ? "Level_" + level_Num : "Locked";
		Color backgroundColor = ((UIWidget)level_background.GetComponent(typeof(UISprite))).color;
		backgroundColor.a = level_Unlock_T ? 1 : 0.5f;
		((UIWidget)level_background.GetComponent(typeof(UISprite))).color = backgroundColor;}}
