using System;
using UnityEngine;
public partial class SC_Main_Button_Level_Point : MonoBehaviour
{
	// Shows the point open or locked and its saved rating (1-4: C, B, A, S) on the child "Rating".
	public void PointUpdata(){
		((UILabel)point_label.GetComponent(typeof(UILabel))).text = point_Unlock ? "" + point_Num : "";
		Color backgroundColor = ((UIWidget)point_background.GetComponent(typeof(UISprite))).color;
		backgroundColor.a = point_Unlock ? 1 : 0.5f;
		((UIWidget)point_background.GetComponent(typeof(UISprite))).color = backgroundColor;
		if(rating_Num > 0 && rating_Num <= 4)
			((UILabel)rating_label.GetComponent(typeof(UILabel))).text = "CBAS".Substring(rating_Num-1, 1);}}
