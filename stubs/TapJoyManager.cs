// Stand-in for the Tapjoy ad plug-in's manager object: no ad network is reached; each call is logged and recorded
// in Host.Device_Calls.
using UnityEngine;

public class TapJoyManager : MonoBehaviour
{
	public void GetDailyRewardAd () { Ad("GetDailyRewardAd"); }
	public void ShowOffers () { Ad("ShowOffers"); }
	public void GetFullScreenAd () { Ad("GetFullScreenAd"); }
	public void GetTapPoints () { Ad("GetTapPoints"); }
	static void Ad (string call) {
		Host.Device_Calls.Add("TapJoy." + call + "()");
		Debug.Log("TapJoy." + call + "(): no ad network");
	}
}
