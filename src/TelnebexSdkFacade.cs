/*
 * Static entry points that route game requests to ad, achievement, purchase, URL and native
 * helpers. InitSdk must run first: it sets up ads and achievements, reports the package name to
 * the listener, runs the native signature check and then native init. Purchase and restore
 * requests go by SendMessageUpwards, so a component handling them must sit on the given GameObject
 * or one of its parents.
 */
using UnityEngine;

public class TelnebexSdkFacade
{
    // It must be called before other method
    public static void InitSdk() {
        TelnebexAdsHelper.Init();
        TelnebexSdkAchManager.InitAchAndLeadbolt();
        TelnebexSdkListener.Instance.OnCreateSuccess(TelnebexSdkConsts.PACK_NAME);
        // TipTick runs before Init here, which still works because TipTick itself calls Init when
        // any cached handle is null; it may quit the app.
        TelnebexSdkNative.TipTick();
        TelnebexSdkNative.Init();
    }
	public static void ShowFullAd(string placeMent) {
        TelnebexAdsHelper.ShowFullAd();
	}
	public static void ShowCrossAd(string placeMent) {
	}
	public static void ShowRewardAd(string placeMent) {
        TelnebexAdsHelper.ShowReward(placeMent);
	}
	public static void ShowBannerAd(int position) {
        TelnebexAdsHelper.ShowBanner(position);
	}
	public static void HideBannerAd() {
        TelnebexAdsHelper.HideBanner();
	}
	// In app purchasing
	public static void CallPayment(GameObject mPurcherObj, string paymentPlacement){
		// SendMessageUpwards invokes BuyConsumable on every component of this object and of each
		// ancestor, passing the placement string as the argument.
		mPurcherObj.SendMessageUpwards("BuyConsumable", paymentPlacement);
	}
	public static void RestorePurchase(GameObject mPurcherObj){
		// The literal "id" is passed as the argument to every RestorePurchases receiver.
		mPurcherObj.SendMessageUpwards("RestorePurchases", "id");
	}
	public static void OpenUrl(string url) {
		Application.OpenURL(url);
	}
	//report points to Achievements
	public static void GamePointsChanged(int newPoints) {
		TelnebexSdkAchManager.GamePointsChanged(newPoints);
	}
	public static void SendAnalytics(string category, string action) {
	}
	public static void ShowMore() {
		OpenUrl(TelnebexSdkConsts.MORE_URL);
	}
	public static void RateApp() {
		OpenUrl(TelnebexSdkConsts.GOOGLE_RATE_URL);
	}
	public static void like(string likeName) {
		if (likeName != null) {
			if (likeName.Equals("facebook")) {
				OpenUrl(TelnebexSdkConsts.FB_ADDR);
			} else if (likeName.Equals("twitter")) {
				OpenUrl(TelnebexSdkConsts.TWITTER_ADDR);
			} else if (likeName.Equals("youtube")) {
				OpenUrl(TelnebexSdkConsts.YOUTUBE_ADDR);
			} else if (likeName.Equals("instagram")) {
				OpenUrl(TelnebexSdkConsts.INSTA_ADDR);
			}
 			// OnLike is reported for any non-null name, even one that matched no branch and opened
 			// no URL; a null name does nothing.
 			TelnebexSdkListener.Instance.OnLike(likeName);
		}
	}
	public static void ShowAchievementOL() {
		Social.ShowAchievementsUI();
	}
	public static void ShowHightScoreOL() {
		Social.ShowLeaderboardUI();
	}
	public static void ShowMessage(string msg) {
		
	}
	public static void ExitApp() {
		
	}
	public static void CaptureScreen () {
	}
	public static void ShareApp () {
	}
	public static void ReuestPlayers(int count) {
	}
	/////////////// Video record /////////////////
	public static bool CheckVideoRecordSupport() {
		// Always false, so callers treat video recording as unavailable.
		return false;
	}

	public static class Sdk {
		public static void HideAllAdv() {
			// Hides only the banner.
			HideBannerAd();
		}
	}
}
