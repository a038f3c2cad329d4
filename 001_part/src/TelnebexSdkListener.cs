using UnityEngine;
public class TelnebexSdkListener : MonoBehaviour
{
    void OnEnable ()
        {
        }
	void OnDestroy ()
		{
			// Detaches both handlers so the static dispatcher keeps no reference to this destroyed
			// listener.
			TelnebexSdkEventDispatcher.ShowRewardPopup -= HandleShowRewardPopup;
			TelnebexSdkEventDispatcher.HideRewardPopup -= HandleHideRewardPopup;
		}

    #region event handlers
    
    /// <summary>
    /// Hides every ad while the reward popup is showing.
    /// </summary>
    void HandleShowRewardPopup ()
    {
        TelnebexSdkFacade.Sdk.HideAllAdv();
    }

    void HandleHideRewardPopup ()
    {

    }

    #endregion
}
