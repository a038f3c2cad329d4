using System;

/// <summary>
/// What the SDK's native side calls about its reward popup; listeners attach to it.
/// </summary>
public class TelnebexSdkEventDispatcher
{
    public static Action ShowRewardPopup;
    public static Action HideRewardPopup;
}
