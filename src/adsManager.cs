using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;



public class adsManager
{
    private static adsManager instance;
    private BannerView banner;
    private InterstitialAd interstitial;
    private RewardBasedVideoAd Rewardedvideoad;

    private adsManager()
    {

    }

    public static adsManager Instance
    {
        get
        {
            if (instance == null)
            {
                // Created on first access; the constructor is private.
                instance = new adsManager();
            }
            return instance;
        }
    }

    void Start()
    {

    }

    void Update()
    {

    }

    /// <summary>
    /// Call before the banner, interstitial and rewarded video methods, which use objects created
    /// here; the SDK is initialized before any request is built.
    /// </summary>
    public void intializeAllAds()
    {
        string appId = "YOUR_ADMOB_APP_ID";
        MobileAds.Initialize(appId);
        RequestAdmob();
        RequestInterstitial();
        RequestRewardBasedVideo();
        initializeAppLovin();
        requestAdcolony();
    }

    //request function starts here
    public void RequestAdmob()
    {
        Debug.Log("admob is shwoing");
        string appUnitId = "YOUR_ADMOB_BANNER_UNIT_ID";
        if (banner != null)
            banner.Destroy();
        banner = new BannerView(appUnitId, AdSize.Banner, AdPosition.Top);

        //request banner
        AdRequest request = new AdRequest.Builder().Build();
        banner.LoadAd(request);
        banner.Show();
    }

    //call interstitial
    public void RequestInterstitial()
    {
        Debug.Log("admob interstitial is showing");
        string interstitialUnitId = "YOUR_ADMOB_INTERSTITIAL_UNIT_ID";
        // Each call destroys and replaces the stored interstitial, so only the latest request is
        // checked by showAdmobIntertitial.
        if (interstitial != null)
            interstitial.Destroy();
        interstitial = new InterstitialAd(interstitialUnitId);
        AdRequest request = new AdRequest.Builder().Build();
        interstitial.LoadAd(request);
    }

    //call rewardBasedVideo
    private void RequestRewardBasedVideo()
    {
        string appUnitId = "YOUR_ADMOB_REWARDED_UNIT_ID";
        Rewardedvideoad = RewardBasedVideoAd.Instance;
        AdRequest request = new AdRequest.Builder().Build();
        Rewardedvideoad.LoadAd(request, appUnitId);

    }
    //adrequest function ends here


    //show function starts here

    //visble admob
    public void visibleAdmob()
    {
        banner.Show();
    }

    public void hideAdmob()
    {
        banner.Hide();
    }

    //show interstitial Ad
    public void showAdmobIntertitial()
    {
        if (interstitial.IsLoaded())//checks weather ad is loaded or not.
        {
            interstitial.Show();
        }
        else
        {
            // When no ad is ready, nothing is shown on this call; a fresh load starts so a later
            // call can show it.
            RequestInterstitial();
        }
    }
    public void showRewardedVideoAd()//show function for reward video ad
    {
        Rewardedvideoad.Show();
    }
    //show function ends here

    //for appLovin
    void initializeAppLovin()
    {
        AppLovin.InitializeSdk();
    }

    public void showAppLovin()
    {
        AppLovin.ShowInterstitial();
    }

    //for adcolony
    public void requestAdcolony()
    {
        AdColony.Configure("1.0", "YOUR_ADCOLONY_APP_ID", new string[] { "YOUR_ADCOLONY_ZONE_ID" });
    }

    public void showAdColony()
    {
        // The zone id must match the one passed to AdColony.Configure; with no video ready this
        // call does nothing and starts no load.
        if (AdColony.IsVideoAvailable("YOUR_ADCOLONY_ZONE_ID"))
        {
            AdColony.ShowVideoAd("YOUR_ADCOLONY_ZONE_ID");
        }
    }

}
