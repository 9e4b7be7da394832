/*
 * Holds the player's health as one integer starting at 100, with no behaviour.
 */
using System;
using UnityEngine;
[Serializable]
public class Health_Manager : MonoBehaviour
{
	public int player_Health;
	public Health_Manager()
	{
		player_Health = 100;
	}
	
	public virtual void  Start()
	{
	}
	
	public virtual void  Update()
	{
	}
	
	public virtual  void  Main()
	{
	}
}
