/*
 * Holds a field of view and two sight textures; no behaviour.
 */
using UnityEngine;

public class Item_Sight01 : MonoBehaviour {
	
	public float fieldOfView = 4.51f;
		
		public Texture sight01_Tex;
		public Texture sight02_Tex;
	
	void Start ()
	{
	
	
	}

	void Update ()
	{
	}
	
}
