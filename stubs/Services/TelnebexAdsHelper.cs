// Stand-in for the ad service's helper (no ad network can be reached here): prints each request
// and keeps whether a banner shows.
using UnityEngine;

public static class TelnebexAdsHelper
{
    public static bool BannerShowing { get; private set; }

    static TelnebexAdsHelper()
    {
        EngineHost.WorldReset += () => BannerShowing = false;
    }

    public static void Init()
    {
        Debug.Log("Ads: init");
    }

    public static void ShowFullAd()
    {
        Debug.Log("Ads: full-screen ad requested");
    }

    public static void ShowReward(string placement)
    {
        Debug.Log("Ads: reward ad requested for " + placement);
    }

    public static void ShowBanner(int position)
    {
        Debug.Log("Ads: banner shown at " + position);
        BannerShowing = true;
    }

    public static void HideBanner()
    {
        Debug.Log("Ads: banner hidden");
        BannerShowing = false;
    }
}
