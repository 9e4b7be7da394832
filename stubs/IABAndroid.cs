// Stand-in for the in-app billing plug-in (Prime31's IABAndroid with its IABAndroidManager object). No store is
// reached: a purchase asked for stays unpaid. Only a test's own call, Complete_Purchase, completes it; that sends
// Succeeded(productId) to the buying button the game named with Item_Name.
using UnityEngine;

public static class IABAndroid
{
	internal static string asked_Product;
	public static void purchaseProduct (string productId) {
		asked_Product = productId;
		Host.Device_Calls.Add("IABAndroid.purchaseProduct(" + productId + ")");
		Debug.Log("purchase " + productId + ": not paid");
	}
}

public class IABAndroidManager : MonoBehaviour
{
	string buyer;
	public void Item_Name (string name) { buyer = name; }
	public void Complete_Purchase () {
		GameObject button = buyer == null ? null : GameObject.Find(buyer);
		if (IABAndroid.asked_Product == null || button == null) return;
		string product = IABAndroid.asked_Product;
		IABAndroid.asked_Product = null;
		button.SendMessage("Succeeded", product);
	}
}
