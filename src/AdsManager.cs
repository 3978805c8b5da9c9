using System;
using UnityEngine;
using UnityEngine.UI;
using Together;

public class AdsManager : MonoBehaviour
{
	/// <summary>
	/// hasReward is true when the player should get the reward; with no ad ready it is also true.
	/// </summary>
	public delegate void RewardedVideoCallback(bool hasReward);


	/// <summary>
	/// Set in Awake, so a later AdsManager's Awake replaces any earlier one.
	/// </summary>
	public static AdsManager instance;

	private string AppID = "YOUR_TGSDK_APP_ID";
	private string LowInterstitialID = "YOUR_LOW_INTERSTITIAL_SCENE_ID";
	private string InterstitialID = "YOUR_INTERSTITIAL_SCENE_ID";
	private string RewardBasedVideoID = "YOUR_REWARDED_VIDEO_SCENE_ID";
	/// <summary>
	/// Gets or sets a text control that can be used to output debugging info.
	/// </summary>
	public Text infoText;

	
	private Action InterstitialCallBack;    
	private RewardedVideoCallback rewardedVideoCallback;
	// Use this for initialization
	void Awake()
	{
		instance = this;
	}

	void Start()
	{
		// Assigned before Initialize so the completion notification has a handler when it arrives.
		TGSDK.SDKInitFinishedCallback = ADInitFinishedCallback;
		TGSDK.Initialize(AppID);
	}

	/// <summary>
	/// this function will be called when ad init finished
	/// </summary>
	/// <param name="msg">Message.</param>
	public void ADInitFinishedCallback(string msg)
	{
		// Every handler is registered before PreloadAd so that load, show and close results are
		// not missed.
		TGSDK.PreloadAdSuccessCallback = PreloadAdSuccessCallback;
		TGSDK.PreloadAdFailedCallback = PreloadAdFailedCallback;
		TGSDK.InterstitialLoadedCallback = InterstitialLoadedCallback;
		TGSDK.InterstitialVideoLoadedCallback = InterstitialVideoLoadedCallback;
		TGSDK.AwardVideoLoadedCallback = AwardVideoLoadedCallback;
		TGSDK.AdShowSuccessCallback = AdShowSuccessCallback;
		TGSDK.AdShowFailedCallback = AdShowFailedCallback;
		TGSDK.AdCloseCallback = AdCloseCallback;
		TGSDK.AdClickCallback = AdClickCallback;
		TGSDK.PreloadAd();
	}

	/// <summary>
	/// ad preload success,you can call IsAdLoaded to get ad state now
	/// </summary>
	/// <param name="msg">call state and ad ID</param>
	public void PreloadAdSuccessCallback(string msg)
	{

	}



	/// <summary>
	/// ad preload failed callback
	/// </summary>
	/// <param name="msg">msg with call state and ad error</param>
	public void PreloadAdFailedCallback(string msg)
	{
	}

	/// <summary>
	/// call back when interstitial ad ( normal fullscreen ad) loaded
	/// </summary>
	/// <param name="msg">msg with call state and ad error id</param>
	public void InterstitialLoadedCallback(string msg)
	{
	}

	/// <summary>
	/// call back when intertitial video ad ( normal fullscreen video ad) loaded
	/// </summary>
	/// <param name="msg">msg with call state and ad error id</param>
	public void InterstitialVideoLoadedCallback(string msg)
	{
	}

	/// <summary>
	/// call back when award video ad ( reward video ad) loaded
	/// </summary>
	/// <param name="msg">msg with call state and ad error id</param>
	public void AwardVideoLoadedCallback(string msg)
	{
	}

	/// <summary>
	/// call back when ad showed successfully
	/// </summary>
	/// <param name="scene">ad scene which is associated with the ad</param>
	/// <param name="msg">msg with call state and ad error id</param>
	public void AdShowSuccessCallback(string scene, string msg)
	{
	}

	/// <summary>
	/// call back when ad showed failed
	/// use scene param to destinguish which ad failed.
	/// </summary>
	/// <param name="scene">ad scene which is associated with the ad</param>
	/// <param name="msg">msg with call state and ad error id</param>
	/// <param name="err">error id can be used to check error reason</param>
	public void AdShowFailedCallback(string scene, string msg, string err)
	{
		// The scene ID tells which pending callback to finish; a failed rewarded show reports no
		// reward.
		if (scene == RewardBasedVideoID)
		{
			rewardedVideoCallback(false);
		}
		else if (scene == InterstitialID)
		{
            if (InterstitialCallBack != null) {
                InterstitialCallBack();
            }
		}
		else if (scene == LowInterstitialID)
		{
			if (InterstitialCallBack != null)
			{
				InterstitialCallBack();
			}
		}
	}

	/// <summary>
	/// Call back when ad close.
	/// use scene param to destinguish which ad closed.
	/// </summary>
	/// <param name="scene">ad scene which is associated with the ad</param>
	/// <param name="msg">msg with call state and ad error id</param>
	/// <param name="award">user should be awarded flag</param>
	public void AdCloseCallback(string scene, string msg, bool award)
	{
		// The SDK's award flag is passed on unchanged.
		if (scene == RewardBasedVideoID)
		{
			rewardedVideoCallback(award);
		}
		else if (scene == InterstitialID)
		{
            if (InterstitialCallBack != null) {
                InterstitialCallBack();
            }
		}
		else if (scene == LowInterstitialID)
		{
			if (InterstitialCallBack != null)
			{
				InterstitialCallBack();
			}
		}
	}






	public void AdClickCallback(string scene, string msg)
	{
	}

	//-------------------ads--------------------
	//call this function to check if ad is preloaded already
	public static bool IsBannerLoaded()
	{
		// Always reports no banner.
		return false;
	}

	public bool IsInterstitialLoaded()
	{
		return TGSDK.CouldShowAd(InterstitialID);
	}
	public bool IsLowInterstitialLoaded()
	{
		return TGSDK.CouldShowAd(LowInterstitialID);
	}

	public bool IsRewardBasedVideoLoaded()
	{
		return TGSDK.CouldShowAd(RewardBasedVideoID);
	}


	//-------------------ads--------------------
	//call this function to show ad   
	public static void ShowBanner()
	{
	}

	//-------------------ads--------------------
	//call this function to show ad   
	public void ShowInterstitial()
	{
		// This overload shows the low interstitial scene, not InterstitialID, and ignores the
		// completion.
		ShowLowInterstitial(() =>
		{
		});
	}

	public void ShowLowInterstitial(Action callback)
	{
		// Stored before showing so the close or fail handler can run the same callback later.
		InterstitialCallBack = callback;
		if (IsLowInterstitialLoaded())
			TGSDK.ShowAd(LowInterstitialID);
		else
		{
            // With no ad ready the callback runs at once, so the caller still continues.
            if (InterstitialCallBack != null) {
                InterstitialCallBack();
            }
		}
	}
	public void ShowInterstitial(Action callback)
	{
		// Replaces any callback stored by an earlier interstitial request.
		InterstitialCallBack = callback;
		if (IsInterstitialLoaded())
			TGSDK.ShowAd(InterstitialID);
		else
		{
            if (InterstitialCallBack != null) {
                InterstitialCallBack();
            }
		}
	}

	public void ShowRewardBasedVideo()
	{
		ShowRewardBasedVideo((state) =>
		{            
		});
	}

	public void ShowRewardBasedVideo(RewardedVideoCallback callback)
	{
		// Replaces any callback from an earlier request, so only the latest caller is notified.
		rewardedVideoCallback = callback;
		if (IsRewardBasedVideoLoaded())
		{
			TGSDK.ShowAd(RewardBasedVideoID);
		}
		else
		{            
			// With no video ready, the caller is told the reward was earned.
			rewardedVideoCallback(true);
		}
	}        
}
