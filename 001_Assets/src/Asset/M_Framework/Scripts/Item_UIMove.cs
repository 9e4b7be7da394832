/*
 * Lets the player drag items between backpack slots and equip slots with the left mouse button.
 * Update casts a ray from this object's camera on press to pick the source slot, and again on
 * release to choose the outcome: equip into an empty equip slot, unequip when a drag from an equip
 * slot ends anywhere else, or cancel. The drag state is held in item_Main, itemName, moveItem and
 * isEquip, and every outcome clears all four. MoveUI runs at the end of each Update and keeps a
 * shared drag icon under the cursor while a drag is live.
 */
using UnityEngine;
	[System.Serializable]
		public class Item_UIMove : MonoBehaviour {
			/// <summary>
			/// Slot GameObject the current drag started from; null when no drag is live.
			/// </summary>
			public GameObject item_Main;
			public Vector3 inputPos;
			public GameObject moveItem_Ico;
			
			public bool moveItem;
			/// <summary>
			/// True when the drag started from an equip slot rather than a backpack slot.
			/// </summary>
			public bool isEquip;
			public string itemName;
			// Use this for initialization
			public Item_UIMove () {
				
				itemName = "";
			}
			public virtual void Start () {
				// MoveUI uses this icon every frame, so the scene must contain an object with this
				// exact name.
				moveItem_Ico = GameObject.Find("Backpack_Item_Move_Ico");
				
			
			}
			
			// Update is called once per frame
			public virtual void Update () {
				
                // A backpack slot starts a drag only if it holds an item (non-empty
                // item_Index_Name). An equip slot starts one even when it is empty, and MoveUI
                // then keeps the icon hidden because the name is empty.
                if(Input.GetMouseButtonDown(0)){
				 inputPos = Input.mousePosition;
				 RaycastHit hit = new RaycastHit();
				 Ray ray = camera.ScreenPointToRay(inputPos);
				        if (Physics.Raycast(ray,out hit))
						{
					      if(hit.collider.tag=="ItemUI"&&hit.collider.GetComponent<BackPack>().item_Index_Name!=""){
							      	Debug.Log("UImove Down = "+hit.collider+"UImove Layer = "+hit.collider.gameObject.layer);
							      	
							      	item_Main = hit.collider.gameObject;
							      	itemName =hit.collider.GetComponent<BackPack>().item_Index_Name;
							      	moveItem = true;
							      	isEquip = false;
					      }
					      else if(hit.collider.tag=="ItemEquip")
					        {
							      	Debug.Log("UImove Down = "+hit.collider+"UImove Layer = "+hit.collider.gameObject.layer);
							      	item_Main = hit.collider.gameObject;
							      	itemName =hit.collider.GetComponent<BackPack>().item_Index_Name;
							      	moveItem = true;
							      	isEquip = true;
					      }
					      
			            }
				
				}
				
				// On release the ray picks the path, and each Debug.Log case number marks one
				// exit.
				if(Input.GetMouseButtonUp(0)){
				inputPos = Input.mousePosition;
				RaycastHit hit = new RaycastHit();
				Ray ray = camera.ScreenPointToRay(inputPos);	
				if (Physics.Raycast(ray,out hit)){
					if(hit.collider.tag=="ItemEquip"){
						// Only drags that began in the backpack can equip; a drop from one equip
						// slot onto another (Case 2) only cancels.
						if(!isEquip){
                               if(item_Main){
							      // If the dragged item is already equipped elsewhere and the
							      // target is free, the old slot Equip_Item_<item_Equip_Index> is
							      // freed first, so one item never fills two slots. This must run
							      // before the target is marked, because the test reads the
							      // target's flag.
							      if(item_Main.GetComponent<BackPack>().item_Equip_T==true&&hit.collider.GetComponent<BackPack>().item_Equip_T==false){
							      	   GameObject itemEquip = GameObject.Find("Equip_Item_"+item_Main.GetComponent<BackPack>().item_Equip_Index);
							      		itemEquip.GetComponent<BackPack>().item_Equip_T = false;
							      	}
							      	   
							      	   
							      	// An occupied target leaves both slots unchanged. Example:
							      	// dropping onto a free slot whose item_Equip_Num is 2 sets the
							      	// source's item_Equip_Index to 2, so a later move frees
							      	// Equip_Item_2.
							      	if(hit.collider.GetComponent<BackPack>().item_Equip_T==false){
							      		Debug.Log("UImove Up = "+hit.collider+"UImove Layer = "+hit.collider.gameObject.layer);
						      	        hit.collider.GetComponent<BackPack>().item_Index_Name = itemName;
						      	        hit.collider.GetComponent<BackPack>().item_Equip_T = true;
						      	        hit.collider.GetComponent<BackPack>().Item_Equip_Data_Update();
						      	        
						      	        item_Main.GetComponent<BackPack>().item_Equip_T = true;
						      	        item_Main.GetComponent<BackPack>().item_Equip_Index = hit.collider.GetComponent<BackPack>().item_Equip_Num;
							      	}
						      	}
						      	item_Main = null;
						      	isEquip = false;
						      	itemName = "";
						      	moveItem = false;
						      	Debug.Log("Case 1");
				     	}
				     	else{
				     		item_Main = null;
						    isEquip = false;
						    itemName = "";
						    moveItem = false;
				     		Debug.Log("Case 2");
				     	}
				     	
				     	
				    }		
					else if(moveItem&&isEquip){
						Debug.Log("itemUI = Drop");
						Item_UnEquip_Action();
				     	Debug.Log("Case 3");
				    }
				    else if(item_Main!=null){
						      	item_Main = null;
						      	isEquip = false;
						      	itemName = "";
						      	moveItem = false;
					      		Debug.Log("Case 4");
				     }
					
					
			      } 
				else if(moveItem&&isEquip){
						Debug.Log("itemUI = Drop");
						Item_UnEquip_Action();
				     	Debug.Log("Case 5");
				    }
				    else if(item_Main!=null){
						      	item_Main = null;
						      	isEquip = false;
						      	itemName = "";
						      	moveItem = false;
					      		Debug.Log("Case 6");
				     }
			  	}
				
				
				
				// Runs every frame, pressed or not, so the icon hides as soon as the drag state is
				// cleared.
				MoveUI();
				
		

			}
		
			/// <summary>
			/// Moves the icon in world x and y while the button is held and keeps its own z. Each
			/// axis is copied, changed and written back because Transform.position returns a
			/// Vector3 copy.
			/// </summary>
			public virtual void MoveUI(){
		
				// moveItem is tested first, so item_Main is read only during a drag.
				if(moveItem&&item_Main.GetComponent<BackPack>().item_Index_Name!=""){
				         if(Input.GetMouseButton(0))
				         {
						   Vector3 inputPos = Input.mousePosition;
						   moveItem_Ico.GetComponent<UIPanelAlpha>().alpha = 1;
						   Vector3 icoPos = moveItem_Ico.transform.position;
						   icoPos.x = camera.ScreenToWorldPoint(inputPos).x;
						   moveItem_Ico.transform.position = icoPos;
						   icoPos = moveItem_Ico.transform.position;
						   icoPos.y = camera.ScreenToWorldPoint(inputPos).y;
						   moveItem_Ico.transform.position = icoPos;
					     }

				}
				else{       
					   moveItem_Ico.GetComponent<UIPanelAlpha>().alpha = 0;
					   moveItem_Ico.transform.localPosition  = new Vector3(0,0,-40);
				}
			}
			/// <summary>
			/// Clears the equip slot held in item_Main. Update calls this only when moveItem and
			/// isEquip are both set, so item_Main is non-null here.
			/// </summary>
			public virtual void Item_UnEquip_Action(){
				   moveItem = false;
				   isEquip = false;
				   itemName = "";
				   item_Main.GetComponent<BackPack>().item_Equip_T = false;
				   item_Main.GetComponent<BackPack>().Item_UnEquip_Data();
				   item_Main.GetComponent<BackPack>().item_Index_Num = 0;
				   item_Main.GetComponent<BackPack>().item_Index_Name = "";
				   item_Main = null;
			}
		
			public virtual void Main () {
			}
		}
