using UnityEngine;
using System.Collections;

public partial class Item_Button_UI : MonoBehaviour {
	
		public void UnlockUI ()
		{
		Equip_Show(label, equip_T_N != 0, "EQUIP");
		}
	
		//the equipped one shows the equip text in gold, as Update does; the others show none
		public static void Equip_Show (GameObject label, bool equipped, string equip_Text)
		{
		Color labelColor = ((UILabel)label.GetComponent(typeof(UILabel))).color;
		labelColor.r = 1;
		labelColor.g = equipped ? 0.86f : 1;
		labelColor.b = equipped ? 0 : 1;
		((UILabel)label.GetComponent(typeof(UILabel))).color = labelColor;
		((UILabel)label.GetComponent(typeof(UILabel))).text = equipped ? equip_Text : "";
		}
	
}
