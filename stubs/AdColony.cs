// Stand-in for the AdColony SDK: prints each call with its zone id and shows no ad; a zone given to
// Configure has a video available.
using UnityEngine;

public static class AdColony
{
	static string[] zones = new string[0];

	public static void Configure(string version, string appId, string[] zoneIds)
	{
		Debug.Log("AdColony.Configure " + appId);
		zones = zoneIds;
	}

	public static bool IsVideoAvailable(string zoneId)
	{
		return System.Array.IndexOf(zones, zoneId) >= 0;
	}

	public static void ShowVideoAd(string zoneId)
	{
		Debug.Log("AdColony.ShowVideoAd " + zoneId);
	}
}
