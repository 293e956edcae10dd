// Stand-in for the AppLovin SDK: prints each call and shows no ad.
using UnityEngine;

public static class AppLovin
{
	public static void InitializeSdk()
	{
		Debug.Log("AppLovin.InitializeSdk");
	}

	public static void ShowInterstitial()
	{
		Debug.Log("AppLovin.ShowInterstitial");
	}
}
