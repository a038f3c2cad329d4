/*
 * Popup window for choosing the country, and with it the language. On enable it marks the toggle
 * whose country matches the saved profile; each toggle change records the chosen country, and on
 * disable the country and its language are written to the profile, saved and applied through
 * UISetting. OK or Escape closes the window through UIManager.
 */
using UnityEngine;

public class UILanguageSelect : UIBaseWindow {

	public UISetting setting;

    public GameObject[] language;

    public GameObject BtnOK;

	public UIToggle[] toggles;

	/// <summary>
	/// Set only by a toggle turning on; OnDisable saves whatever it holds.
	/// </summary>
	private string currentcountry;

	private TweenPosition tweenposition;

    /// <summary>
    /// InitWindowData runs before the base awake, so the popup settings are in place when the base
    /// reads them.
    /// </summary>
    public override void initWindowAwake()
    {
        InitWindowData();

        base.initWindowAwake();

        // Takes the first TweenPosition found in this object or its children; the entry and exit
        // animations use it.
        tweenposition = this.transform.GetComponentInChildren<TweenPosition>();

        AddBtnDelegateEvent(BtnOK, Event_Click);
    }

    public override void InitWindowData()
    {
        base.InitWindowData();
        windowData.uiwindowtype = UIResourceDefine.UIWindowType.PopUp;
        windowData.uiwindowshowmode = UIResourceDefine.UIWindowShowMode.DoNothing;
        windowData.uiwindowcollidermode = UIResourceDefine.UIWindowColliderMode.WithBg;
    }

	void OnEnable()
	{
        ButtonInit();
	}

	void OnDisable()
	{
		JalveLioGM.Instance.dataGm.PlayerState.PlayerProfiles [0].country = currentcountry;
		JalveLioGM.Instance.dataGm.PlayerState.PlayerProfiles [0].language = JalveLioGM.Instance.dataGm.GetLanguageByCountry(currentcountry);
		JalveLioGM.Instance.dataGm.SavePlayerData ();

		setting.Setlanguage ();
	}

	/// <summary>
	/// Toggle i matches CountryName[i], so CountryName needs at least as many entries as there are
	/// toggles.
	/// </summary>
	private void ButtonInit()
	{
		for (int i = 0; i < toggles.Length; i++) 
		{
			if (JalveLioGM.Instance.dataGm.PlayerState.PlayerProfiles [0].country.Equals (JalveLioGM.Instance.dataGm.CountryName [i])) {

				toggles[i].startsActive = true;
			}
		}
    }

	/// <summary>
	/// Only the toggle that turns on updates the choice; the one turning off is ignored.
	/// </summary>
	public void OnToggleValueChange(string country)
	{
		if (UIToggle.current.value) {

			Debug.Log (country);
			currentcountry = country;
		}
	}

    void Event_Click(GameObject btn)
    {
        if (btn == BtnOK)
        {
            UIManager.GetInstance().CloseMessageBox(GetID);
        }
    }


    // Update is called once per frame
    void Update ()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            UIManager.GetInstance().CloseMessageBox(GetID);
        }
    }

    public override void ShowWindow()
    {
        NGUITools.SetActive(gameObject, true);
        // Sets the UIManager flag that marks a message box as showing.
        UIManager.GetInstance().IsBoxMessengeShow = true;
    }

    /// <summary>
    /// 执行入场动画
    /// </summary>
    /// <param name="onComplete">When action completes.</param>
    void EnterAnimation(EventDelegate.Callback onComplete)
    {
        tweenposition.PlayForward();
        // EventDelegate.Set replaces any earlier finish callbacks, so only onComplete runs when
        // the tween ends.
        EventDelegate.Set(tweenposition.onFinished, onComplete);
    }

    /// <summary>
    /// 执行出场动画
    /// </summary>
    /// <param name="onComplete">When action Completes.</param>
    void QuitAnimation(EventDelegate.Callback onComplete)
    {
        // Plays the same tween in reverse, so the exit retraces the entry path.
        tweenposition.PlayReverse();
        EventDelegate.Set(tweenposition.onFinished, onComplete);
    }
}
