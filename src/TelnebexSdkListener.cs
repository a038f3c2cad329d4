/*
 * Bridges SDK callbacks into the game. Awake publishes the instance as a static singleton, and
 * OnLike forwards like names to onLikeEvent subscribers. It subscribes to the dispatcher's reward
 * popup events on enable and hides all ads whenever a popup is shown.
 */
using System;
using UnityEngine;
public class TelnebexSdkListener : MonoBehaviour
{
    public static TelnebexSdkListener Instance;

    public static event Action<string> onLikeEvent;
    public static event Action<string> onRewardAdEvent;

    void Awake ()
        {
            Instance = this;
        }
    void OnEnable ()
        {
            TelnebexSdkEventDispatcher.ShowRewardPopup += HandleShowRewardPopup;
            TelnebexSdkEventDispatcher.HideRewardPopup += HandleHideRewardPopup;
        }
	void OnDestroy ()
		{
			TelnebexSdkEventDispatcher.ShowRewardPopup -= HandleShowRewardPopup;
			TelnebexSdkEventDispatcher.HideRewardPopup -= HandleHideRewardPopup;
		}

    public void OnCreateSuccess (string packName)
    {
        Debug.Log ("TelnebexSdk created for " + packName);
    }

    public void OnLike (string likeName)
    {
        // The null check skips raising the event when no subscriber is attached.
        if (onLikeEvent != null) {
            onLikeEvent (likeName);
        }
    }

    #region event handlers
    
    void HandleShowRewardPopup ()
    {
        TelnebexSdkFacade.Sdk.HideAllAdv();
    }

    void HandleHideRewardPopup ()
    {

    }

    #endregion
}
