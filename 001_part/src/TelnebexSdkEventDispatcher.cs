using System;

/// <summary>
/// Events the SDK raises about its reward popup.
/// </summary>
public class TelnebexSdkEventDispatcher
{
    public static event Action ShowRewardPopup;
    public static event Action HideRewardPopup;
}
