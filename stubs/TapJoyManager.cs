// Stand-in for the Tapjoy ad plug-in's manager object: no ad network is reached; each call is recorded in
// Host.Device_Calls.
using UnityEngine;

public class TapJoyManager : MonoBehaviour
{
	public void GetDailyRewardAd () { Host.Device_Calls.Add("TapJoy.GetDailyRewardAd()"); }
	public void ShowOffers () { Host.Device_Calls.Add("TapJoy.ShowOffers()"); }
	public void GetFullScreenAd () { Host.Device_Calls.Add("TapJoy.GetFullScreenAd()"); }
	public void GetTapPoints () { Host.Device_Calls.Add("TapJoy.GetTapPoints()"); }
}
