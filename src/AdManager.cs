/*
 * Loads and shows Google Mobile Ads rewarded video and interstitial ads in a Unity scene. Start
 * takes the shared rewarded-video instance and subscribes its handlers once per run. Init must be
 * called after that to request both ads. The Show methods display an ad only once it has finished
 * loading, and a granted reward is passed on to the slot game scene.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class AdManager : MonoBehaviour
{
    /// <summary>
    /// The flag is static so it persists across scene reloads. Because the rewarded ad is a single
    /// shared instance, subscribing again in each new AdManager would run the reward handler more
    /// than once.
    /// </summary>
    public static bool rewardBasedEventHandlersSet = false;

    RewardBasedVideoAd rewardBasedVideo;
 
    InterstitialAd interstitialAd;

    // Start is called before the first frame update
    void Start()
    {
        rewardBasedVideo = RewardBasedVideoAd.Instance;

        if (!rewardBasedEventHandlersSet)
        {
            Debug.Log("Viena kart");
            rewardBasedVideo.OnAdFailedToLoad += HandleRewardBasedVideoFailedToLoad;
            rewardBasedVideo.OnAdRewarded += HandleOnAdRewarded;
        
            rewardBasedEventHandlersSet = true;
        }
    }

    /// <summary>
    /// rewardBasedVideo is set in Start, so calling Init before Start runs would leave it null when
    /// LoadRewardBasedAd uses it.
    /// </summary>
    public void Init()
    {
        LoadRewardBasedAd();
        RequestInterstitial();
    }

    private void LoadRewardBasedAd()
    {
        string adUnitId = "YOUR_REWARDED_AD_UNIT_ID";
        AdRequest request = new AdRequest.Builder().Build();
        rewardBasedVideo.LoadAd(request, adUnitId);
    }

    private void RequestInterstitial()
    {
        string adUnitId = "ca-app-pub-3940256099942544/1033173712";
        // Each call creates a new interstitial and replaces the one held in the field.
        this.interstitialAd = new InterstitialAd(adUnitId);
        AdRequest request = new AdRequest.Builder().Build();
        this.interstitialAd.LoadAd(request);
    }

    public void ShowRewardBasedAd()
    {
        if (rewardBasedVideo.IsLoaded())
        {
            rewardBasedVideo.Show();
        }
    }

    public void ShowIntersitial()
    {
        Debug.Log("Wrokign!");
        if (interstitialAd != null && interstitialAd.IsLoaded())
        {
            Debug.Log("SHOULD BE SHOWING!");
            interstitialAd.Show();
        }
    }

    public void HandleOnAdRewarded(object sender, Reward args)
    {
        BE.SceneSlotGame.instance.OnRewardEnded(0f);
    }

    public void HandleRewardBasedVideoFailedToLoad(object sender, AdFailedToLoadEventArgs args)
    {
        
    }
}
