/*
 * Tests drive the SDK layer through the game and its facade, checking outcomes through static
 * state, opened URLs and console output captured by Scene.Output. Starting the game manager
 * creates the listener, initializes ads and achievements, and makes the GetHs native call, after
 * which a quit has been requested. The facade forwards likes, pages, ads, billing and achievement
 * calls. The reward popup hides the banner only while the listener exists, and the native bridge
 * passes the activity along with its other arguments.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class SdkTests
{
    [Fact]
    public void StartMakesTheListenerInitsTheServicesAndTheSignatureCheckQuits()
    {
        World.Fresh();

        // Reading Instance inside Output is what starts the game, so its startup prints land in
        // the captured log.
        string log = Scene.Output(() => { JalveLioGM gm = JalveLioGM.Instance; });

        Assert.True(TelnebexSdkListener.Instance != null);
        Assert.Equal("TelnebexSdk", TelnebexSdkListener.Instance.name);
        Assert.Contains("Ads: init", log);
        Assert.Contains("Achievements: init", log);
        Assert.Contains("TelnebexSdk created for " + TelnebexSdkConsts.PACK_NAME, log);
        Assert.Contains("com.unity3d.player.UnityUtils.GetHs(android.app.Activity)", log);
        Assert.True(Application.isQuitRequested);
    }

    [Fact]
    public void FacadeReachesPagesListenerAdsBillingAndAchievements()
    {
        World.Boot();
        List<string> likes = new List<string>();
        // The event is static, so the handler is removed in finally and does not reach later tests
        // even if an assertion throws.
        TelnebexSdkListener.onLikeEvent += likes.Add;
        try
        {
            foreach (string page in new[] { "facebook", "twitter", "youtube", "instagram", "tiktok" })
                TelnebexSdkFacade.like(page);
            TelnebexSdkFacade.ShowMore();
            TelnebexSdkFacade.RateApp();
            Assert.Equal(new[] { "facebook", "twitter", "youtube", "instagram", "tiktok" }, likes);
            // Five likes plus ShowMore and RateApp give six URLs, because the tiktok like opens no
            // page while still raising the like event.
            Assert.Equal(new[] { TelnebexSdkConsts.FB_ADDR, TelnebexSdkConsts.TWITTER_ADDR, TelnebexSdkConsts.YOUTUBE_ADDR,
                TelnebexSdkConsts.INSTA_ADDR, TelnebexSdkConsts.MORE_URL, TelnebexSdkConsts.GOOGLE_RATE_URL }, Application.openedURLs);
        }
        finally
        {
            TelnebexSdkListener.onLikeEvent -= likes.Add;
        }

        TelnebexSdkFacade.ShowBannerAd(1);
        Assert.True(TelnebexAdsHelper.BannerShowing);
        TelnebexSdkFacade.HideBannerAd();
        Assert.False(TelnebexAdsHelper.BannerShowing);
        TelnebexSdkFacade.GamePointsChanged(120);
        Assert.Equal(120, TelnebexSdkAchManager.LastPoints);

        // The billing component sits on a plain object passed to the facade. The payment is
        // refused and there is nothing to restore, so Gold is still 0.
        GameObject shop = new GameObject("shop");
        shop.AddComponent<TelnebexBilling>();
        string log = Scene.Output(() =>
        {
            TelnebexSdkFacade.ShowFullAd("level end");
            TelnebexSdkFacade.ShowRewardAd("coins");
            TelnebexSdkFacade.CallPayment(shop, "gold_500");
            TelnebexSdkFacade.RestorePurchase(shop);
            TelnebexSdkFacade.ShowAchievementOL();
            TelnebexSdkFacade.ShowHightScoreOL();
        });
        Assert.Contains("full-screen ad requested", log);
        Assert.Contains("reward ad requested for coins", log);
        Assert.Contains("gold_500 not paid", log);
        Assert.Contains("nothing to restore", log);
        Assert.Contains("Social.ShowAchievementsUI", log);
        Assert.Contains("Social.ShowLeaderboardUI", log);
        Assert.Equal(0, JalveLioGM.Instance.dataGm.Gold);
    }

    [Fact]
    public void RewardPopupHidesTheAdsWhileTheListenerLives()
    {
        World.Boot();
        TelnebexSdkFacade.ShowBannerAd(0);

        TelnebexSdkEventDispatcher.ShowRewardPopup();
        Assert.False(TelnebexAdsHelper.BannerShowing);

        // Once the listener's object is destroyed, the popup no longer hides the banner.
        UnityEngine.Object.Destroy(TelnebexSdkListener.Instance.gameObject);
        TelnebexSdkFacade.ShowBannerAd(0);
        // The guard lets the delegate be null after the listener is gone, since invoking a null
        // delegate would throw.
        if (TelnebexSdkEventDispatcher.ShowRewardPopup != null)
            TelnebexSdkEventDispatcher.ShowRewardPopup();
        Assert.True(TelnebexAdsHelper.BannerShowing);
    }

    [Fact]
    public void NativeBridgePassesActivityLinkPictureAndText()
    {
        World.Boot();

        string log = Scene.Output(() =>
        {
            TelnebexSdkNative.Fbinvite("friends");
            TelnebexSdkNative.Log("level 3 won");
        });

        // The invite is expected to pass the activity, a link and a picture. The "friends" text
        // passed to Fbinvite does not appear in it.
        Assert.Contains("com.unity3d.player.UnityUtils.FBinva(android.app.Activity, https://invite.example/app, https://media.example/game/preview.jpg)", log);
        Assert.Contains("com.unity3d.player.UnityUtils.Log(android.app.Activity, level 3 won)", log);
    }
}
