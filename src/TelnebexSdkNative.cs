/*
 * Caches Android Java handles for the Unity player class, its current activity and a utility
 * class, and calls static methods on the utility class. Each public call lazily runs Init when any
 * handle is null, so these statics are shared state filled on first use. TipTick asks the utility
 * class for a signature hash and quits the app unless it matches a configured value.
 */
using UnityEngine;

public class TelnebexSdkNative {
	
	private static AndroidJavaObject mUnityPlayerActivity;
	private static AndroidJavaClass mUnityPlayerJavaCls;
	private static AndroidJavaClass mUnityTinyJavaCls;
	
	public static void Init() {
		if (mUnityPlayerJavaCls == null) {
			mUnityPlayerJavaCls = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		}
		if (mUnityPlayerActivity == null) {
			// Needs the player class fetched first, which is why this step follows it.
			mUnityPlayerActivity = mUnityPlayerJavaCls.GetStatic<AndroidJavaObject>("currentActivity");
		}
		if (mUnityTinyJavaCls == null) {
			mUnityTinyJavaCls = new AndroidJavaClass("com.unity3d.player.UnityUtils");
		}
	}

	public static void Fbinvite(string invaite) {
		if (mUnityTinyJavaCls == null || mUnityPlayerJavaCls == null || mUnityPlayerActivity == null) {
			Init();
		}
		if (mUnityTinyJavaCls == null) {
			Application.Quit();
		}
		
		var FB_LINK = "https://invite.example/app";
		
		var pic_url = "https://media.example/game/preview.jpg";
		
		object[] Params = new object[3] {mUnityPlayerActivity, FB_LINK, pic_url};
		mUnityTinyJavaCls.CallStatic("FBinva", Params);
	}
	
	
	
	//日志分析
	public static void Log(string log){
		if (mUnityTinyJavaCls == null || mUnityPlayerJavaCls == null || mUnityPlayerActivity == null) {
			Init();
		}
		object[] Params = new object[2] {mUnityPlayerActivity, log};
		mUnityTinyJavaCls.CallStatic("Log", Params);
	}
	
	// 检测签名
	public static void TipTick () {
		
		if (mUnityTinyJavaCls == null || mUnityPlayerJavaCls == null || mUnityPlayerActivity == null) {
			Init();
		}
		if (mUnityTinyJavaCls == null) {
			Application.Quit();
		}
		object[] Params = new object[1] {mUnityPlayerActivity};
		int sig = mUnityTinyJavaCls.CallStatic<int>("GetHs", Params);
		// Linear scan that returns at the first match; with no match, or an empty list, control
		// falls through to Quit.
		for (int i=0;i<TelnebexSdkConsts.SIG_HASHCODE.Length;i++) {
			if (TelnebexSdkConsts.SIG_HASHCODE[i] == sig) {
				return;
			}
		}
		// 签名错误,退出
		Application.Quit();
	}
}
