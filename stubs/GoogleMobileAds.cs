// Stand-in for the Google Mobile Ads (AdMob) SDK: prints each call with its unit id and shows no ad.
// An interstitial or a rewarded video is loaded by LoadAd and used up when shown.
using UnityEngine;

namespace GoogleMobileAds.Api
{
	public static class MobileAds
	{
		public static void Initialize(string appId)
		{
			Debug.Log("MobileAds.Initialize " + appId);
		}
	}

	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build()
			{
				return new AdRequest();
			}
		}
	}

	public class AdSize
	{
		public static readonly AdSize Banner = new AdSize();
	}

	public enum AdPosition { Top }

	public class BannerView
	{
		string unitId;

		public BannerView(string unitId, AdSize size, AdPosition position)
		{
			this.unitId = unitId;
		}

		public void LoadAd(AdRequest request)
		{
			Debug.Log("BannerView.LoadAd " + unitId);
		}

		public void Show()
		{
			Debug.Log("BannerView.Show " + unitId);
		}

		public void Hide()
		{
			Debug.Log("BannerView.Hide " + unitId);
		}

		public void Destroy()
		{
			Debug.Log("BannerView.Destroy " + unitId);
		}
	}

	public class InterstitialAd
	{
		string unitId;
		bool loaded;

		public InterstitialAd(string unitId)
		{
			this.unitId = unitId;
		}

		public void LoadAd(AdRequest request)
		{
			Debug.Log("InterstitialAd.LoadAd " + unitId);
			// Loaded as soon as requested; in the real SDK loading is asynchronous and IsLoaded
			// stays false until the ad arrives.
			loaded = true;
		}

		public bool IsLoaded()
		{
			return loaded;
		}

		public void Show()
		{
			if (loaded)
				Debug.Log("InterstitialAd.Show " + unitId);
			loaded = false;
		}

		public void Destroy()
		{
			Debug.Log("InterstitialAd.Destroy " + unitId);
			loaded = false;
		}
	}

	public class RewardBasedVideoAd
	{
		public static readonly RewardBasedVideoAd Instance = new RewardBasedVideoAd();
		string unitId;

		public void LoadAd(AdRequest request, string unitId)
		{
			Debug.Log("RewardBasedVideoAd.LoadAd " + unitId);
			this.unitId = unitId;
		}

		public void Show()
		{
			if (unitId != null)
				Debug.Log("RewardBasedVideoAd.Show " + unitId);
			unitId = null;
		}
	}
}
