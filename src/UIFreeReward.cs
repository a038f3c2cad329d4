/*
 * A pop-up offering free rewards through social actions and a rewarded ad. initWindowAwake sets
 * the window data, finds the child tween and routes all six buttons to one click handler. That
 * handler closes the box or forwards the chosen network or ad request to the SDK facade. While
 * enabled, the window listens for the SDK's like and ad callbacks, and Escape closes it like the
 * back button.
 */
using UnityEngine;
using System.Collections.Generic;

public class UIFreeReward : UIBaseWindow
{
    public GameObject BtnBack;
    public GameObject BtnFacebook;
    public GameObject BtnTwitter;
    public GameObject BtnWatch;
    public GameObject BtnYoutube;
    public GameObject BtnInstagram;
    private TweenPosition tweenposition;
    static Dictionary<string, int> gb;

    public override void initWindowAwake()
    {
        // The window data is set before the base awake runs, marking this window as a pop-up with
        // the DoNothing show mode.
        InitWindowData();
        base.initWindowAwake();

        tweenposition = transform.GetComponentInChildren<TweenPosition>();

        AddBtnDelegateEvent(BtnBack, Event_Click);
        AddBtnDelegateEvent(BtnFacebook, Event_Click);
        AddBtnDelegateEvent(BtnTwitter, Event_Click);
        AddBtnDelegateEvent(BtnWatch, Event_Click);
        AddBtnDelegateEvent(BtnYoutube, Event_Click);
        AddBtnDelegateEvent(BtnInstagram, Event_Click);
    }


    public override void InitWindowData()
    {
        base.InitWindowData();
        windowData.uiwindowtype = UIResourceDefine.UIWindowType.PopUp;
        windowData.uiwindowshowmode = UIResourceDefine.UIWindowShowMode.DoNothing;
    }

    private void OnEnable()
    {
        // Handlers are added in OnEnable and removed in OnDisable, so they receive the SDK
        // listener's static events only while the window is active.
        TelnebexSdkListener.onLikeEvent += ShareSuccess;
        TelnebexSdkListener.onRewardAdEvent += WatchSuccess;
    }
    private void OnDisable()
    {
        TelnebexSdkListener.onLikeEvent -= ShareSuccess;
        TelnebexSdkListener.onRewardAdEvent -= WatchSuccess;
    }

    void WatchSuccess(string id)
    {
    }
    void ShareSuccess(string type)
    {
        switch (type)
        {
            case "facebook":
                break;
            case "twitter":
                break;
            case "youtube":
                break;
        }


    }
    /// <summary>
    /// Each button is compared in turn. The back button closes the box through the UI manager,
    /// using this window's ID.
    /// </summary>
    private void Event_Click(GameObject btn)
    {
        AudioController.playSound(AudioName.Button_Press);
        if (btn == BtnBack)
        {
            UIManager.GetInstance().CloseMessageBox(GetID);
        }
        if (btn == BtnFacebook)
        {
            TelnebexSdkFacade.like("facebook");
        }
        if (btn == BtnTwitter)
        {
            TelnebexSdkFacade.like("twitter");
        }
        if (btn == BtnYoutube)
        {
            TelnebexSdkFacade.like("youtube");
        }
        if (btn == BtnWatch)
        {
            TelnebexSdkFacade.ShowRewardAd("123");
        }
        if (btn == BtnInstagram)
        {
        }
    }

    /// <summary>
    /// Escape closes the box the same way the back button does.
    /// </summary>
    private void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            UIManager.GetInstance().CloseMessageBox(GetID);
        }
    }

    /// <summary>
    /// Does not call the base method; it only activates the object and tells the UI manager that a
    /// message box is shown.
    /// </summary>
    public override void ShowWindow()
    {
        NGUITools.SetActive(this.gameObject, true);
        UIManager.GetInstance().IsBoxMessengeShow = true;
    }

    /// <summary>
    /// Plays the child tween forward and sets onComplete as the only finish callback, replacing any
    /// earlier one.
    /// </summary>
    private void EnterAnimation(EventDelegate.Callback onComplete)
    {
        tweenposition.PlayForward();
        EventDelegate.Set(tweenposition.onFinished, onComplete);
    }

    private void QuitAnimation(EventDelegate.Callback onComplete)
    {
        // Same as EnterAnimation, but the tween plays in reverse.
        tweenposition.PlayReverse();
        EventDelegate.Set(tweenposition.onFinished, onComplete);
    }
}
