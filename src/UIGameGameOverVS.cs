/*
 * Runs the end-of-match screen for a two-player match: Show stores the outcome, activates the
 * object and calls InitState, which fills both player cards, the score table and the reward
 * figures, then records the result, coins, experience, achievements and tasks. InitState then
 * starts ShowNextPage, which hides the first page after two seconds, keeps the second page on and
 * plays both number tweens. Once IsInSecondPage is set, Update forces the second-page layout every
 * frame. The three buttons only forward a button type to the GameController found in Awake.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class UIGameGameOverVS : MonoBehaviour
{
    public GameObject FirstShow;
    public GameObject SecoundShow;

    public GameObject FirstShow_Success;
    public GameObject FirstShow_Failed;

    public GameOverDetail Player_Detail_Myself;  //比分细节

    public GameOverDetail Player_Detail_Opponent; //对手比分细节

    public TweenText MyselftweenText;  //动态数字显示

    public TweenText OppontenttweenText;  //对手动态数字显示

    [System.Serializable]
    public class GameOverDetail
    {

        public UILabel PlayerName;
        public UILabel Set1;
        public UILabel Set2;
        public UILabel Set3;
        public UILabel Total;

    }

    //-----------------------结果界面--------------------------------
    [System.Serializable]
    public class GameOverPlayerState
    {
        public GameObject crown_icon;  //胜利皇冠

        public UISprite Head_icon;    //头像
        public UISprite Country_icon; //国籍

        public UILabel Name;

        public UILabel Complete_Reward; //完成奖励

    }

    public GameOverPlayerState PlayerSelf;      //玩家本身

    public GameOverPlayerState PlayerOpponent;  //玩家对手


    public UIWidget MyWidget;     //透明度变化
    public UIWidget OpponentWidget;

    public UILabel Prize;       //总奖励

    public GameObject btnHome;
    public GameObject btnRestart;
    public GameObject btnNext;

    /// <summary>
    /// Looked up once in Awake, so a GameController must already exist in the scene by then.
    /// </summary>
    private GameController gameControl;

    /// <summary>
    /// Set either straight away when the opponent ran, or at the end of ShowNextPage; Update reads
    /// it every frame.
    /// </summary>
    private bool IsInSecondPage;   //二页面显示

    /// <summary>
    /// Set by Show before InitState runs, which decides the crowns, the tween targets, the page
    /// shown and the rewards.
    /// </summary>
    private bool IsWin;   //是否胜利

    /// <summary>
    /// Public and never set here, so its value comes from outside or from the inspector; when true,
    /// InitState opens directly on the second page.
    /// </summary>
    public bool IsOpponentRun;

    // Use this for initialization
    void Awake()
    {
        UIEventListener.Get(btnHome).onClick += Button_Click;
        UIEventListener.Get(btnNext).onClick += Button_Click;
        UIEventListener.Get(btnRestart).onClick += Button_Click;

        gameControl = FindObjectOfType(typeof(GameController)) as GameController;
    }
    /// <summary>
    /// Home, next and restart share one handler; each compared button sends its own ButtonType to
    /// the controller.
    /// </summary>
    public void Button_Click(GameObject btn)
    {
        if (btn == btnHome)
        {
            gameControl.Event_Logic(GameController.ButtonType.Gameover_home);
        }
        if (btn == btnNext)
        {
            gameControl.Event_Logic(GameController.ButtonType.Gameover_next);
        }
        if (btn == btnRestart)
        {
            gameControl.Event_Logic(GameController.ButtonType.Gameover_restart);
        }
    }

	/// <summary>
	/// Must run after IsWin is set, and only once per match result, because it adds coins,
	/// experience and achievement progress every time it is called.
	/// </summary>
	void InitState()
	{
		PlayerSelf.Name.text = JalveLioGM.Instance.dataGm.PlayerState.PlayerProfiles [0].name.ToString();
		PlayerSelf.Head_icon.spriteName = "head_" + JalveLioGM.Instance.dataGm.PlayerState.PlayerProfiles [0].image;
		PlayerSelf.Country_icon.spriteName = JalveLioGM.Instance.dataGm.PlayerState.PlayerProfiles [0].country + "_small";
		// Both cards show half of the PvP point entry's goldTotal as the completion reward; with
		// goldTotal 200 each card reads 100.
		PlayerSelf.Complete_Reward.text = (JalveLioGM.Instance.dataGm.GetPvPPoints () [GameVar.PvpIndex].goldTotal * 0.5f).ToString ();
		PlayerSelf.crown_icon.SetActive (IsWin);

		JalveLioNetworkGM networkGm = JalveLioGM.Instance.networkGm;
		// The network ID appears to be one-based, so one is subtracted to compare it with
		// zero-based playersInfo indexes.
		int inetworkid = networkGm.network.getNetworkID () - 1;

		string OpponentName = string.Empty;

		// Any slot that is not our own and exists in playersInfo is treated as the opponent; if
		// several match, the last one overwrites the earlier values.
		for (int i= 0; i < JalveLioDefine.PVP_maxPlayers; i++)
		{
			if (i != inetworkid && i < networkGm.playersInfo.Count) {
				
				PlayerOpponent.crown_icon.SetActive (!IsWin);
				PlayerOpponent.Name.text = networkGm.playersInfo [i].name.ToString ();
				OpponentName = networkGm.playersInfo [i].name.ToString ();
				PlayerOpponent.Head_icon.spriteName = "head_" + networkGm.playersInfo [i].image;
				PlayerOpponent.Country_icon.spriteName = networkGm.playersInfo [i].country + "_small";
				PlayerOpponent.Complete_Reward.text = (JalveLioGM.Instance.dataGm.GetPvPPoints () [GameVar.PvpIndex].goldTotal * 0.5f).ToString ();

				// Both tweens start at half of goldTotal; the winner's counts up to the full
				// amount and the loser's counts down to zero, e.g. 100 to 200 and 100 to 0 for
				// goldTotal 200.
				MyselftweenText.from = (int)(JalveLioGM.Instance.dataGm.GetPvPPoints () [GameVar.PvpIndex].goldTotal * 0.5f);
				MyselftweenText.to = IsWin ? JalveLioGM.Instance.dataGm.GetPvPPoints () [GameVar.PvpIndex].goldTotal : 0;

				OppontenttweenText.from = (int)(JalveLioGM.Instance.dataGm.GetPvPPoints () [GameVar.PvpIndex].goldTotal * 0.5f);
				OppontenttweenText.to = IsWin ? 0 : JalveLioGM.Instance.dataGm.GetPvPPoints () [GameVar.PvpIndex].goldTotal;

			}
		}

		Prize.text = JalveLioGM.Instance.dataGm.GetPvPPoints () [GameVar.PvpIndex].goldTotal.ToString();

		//分数
		FirstShow_Success.SetActive (IsWin);
		FirstShow_Failed.SetActive (!IsWin);

		Player_Detail_Myself.PlayerName.text = JalveLioGM.Instance.dataGm.PlayerState.PlayerProfiles [0].name.ToString ();
		// Reads indexes 0 to 2, so GameVar.My_SetScore and Opponent_SetScore must each hold at
		// least three entries, which UIGamePlayVS.ShowFightResult adds one per set.
		Player_Detail_Myself.Set1.text = GameVar.My_SetScore[0].ToString();
		Player_Detail_Myself.Set2.text = GameVar.My_SetScore[1].ToString();
		Player_Detail_Myself.Set3.text = GameVar.My_SetScore[2].ToString();
		Player_Detail_Myself.Total.text = (GameVar.My_SetScore [0] + GameVar.My_SetScore [1] + GameVar.My_SetScore [2]).ToString ();

		Player_Detail_Opponent.PlayerName.text =  OpponentName;
		Player_Detail_Opponent.Set1.text = GameVar.Opponent_SetScore[0].ToString();
		Player_Detail_Opponent.Set2.text = GameVar.Opponent_SetScore[1].ToString();
		Player_Detail_Opponent.Set3.text = GameVar.Opponent_SetScore[2].ToString();
		Player_Detail_Opponent.Total.text = (GameVar.Opponent_SetScore[0] + GameVar.Opponent_SetScore[1] + GameVar.Opponent_SetScore[2]).ToString();

		// Skips the first page when the opponent ran; ShowNextPage is still started below, so the
		// tweens still play after its delay.
		if (IsOpponentRun) {
			FirstShow.SetActive (false);
			SecoundShow.SetActive (true);
			IsInSecondPage = true;
		} else {
			FirstShow.SetActive (true);
			SecoundShow.SetActive (false);
			IsInSecondPage = false;
		}

		//对战成绩
		int exp=IsWin ? gameControl.curDatalevel.winxp : gameControl.curDatalevel.losexp;
		// A loss costs half the level's coin reward, truncated by the int cast: coinReward 51
		// gives 25.5 and then -25.
		int money = IsWin ? gameControl.curDatalevel.coinReward : -(int)(gameControl.curDatalevel.coinReward * 0.5);

		JalveLioGM.Instance.dataGm.RecordMatchResult (1, IsWin);

		JalveLioGM.Instance.dataGm.Add (1, money);
		JalveLioGM.Instance.dataGm.Experience += exp;

		//每日限时对战成就
		JalveLioGM.Instance.dataGm.AddAchievement (GameVar.PvpIndex + (int)JalveLioGM.MissionType.PVP1, 1);

		//对战胜利
		if (IsWin) {
			// A win adds one to ten consecutive mission IDs starting at PVPWinTime.
			for (int i = 0; i < 10; i++) {
				JalveLioGM.Instance.dataGm.AddAchievement ((int)JalveLioGM.MissionType.PVPWinTime + i, 1);
			}
		}

		// Mission IDs 29 to 33 each receive the experience just earned, not a count of one.
		for (int i = 0; i < 5; i++) {
			JalveLioGM.Instance.dataGm.AddAchievement (29 + i, exp);
		}

		// Adds one to tasks 3 and 4.
		for (int i = 0; i < 2; i++) {
			JalveLioGM.Instance.dataGm.AddTask (i + 3, 1);
		}

		// The coroutine needs the object active; Show activates it before calling InitState.
		StartCoroutine (ShowNextPage ());
	}

	/// <summary>
	/// Hides the first page after two seconds, then for about 1.5 seconds turns the second page on
	/// every frame, then plays both tweens and sets IsInSecondPage.
	/// </summary>
	IEnumerator ShowNextPage()
	{
		yield return new WaitForSeconds(2);

		FirstShow.SetActive (false);

		float _time = 1.5f;
		while (_time > 0) {
			
			SecoundShow.SetActive (true);

			yield return null;

			_time -= Time.deltaTime;
		}

		OppontenttweenText.PlayForward ();
		MyselftweenText.PlayForward ();

		IsInSecondPage = true;


	}

    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // While on the second page, every frame sets the opponent widget fully opaque, hides next
        // and shows restart.
        if (IsInSecondPage)
        {
            OpponentWidget.alpha = 1.0f;

            btnNext.SetActive(false);
            btnRestart.SetActive(true);
        }
    }
    /// <summary>
    /// Sets IsWin first and activates the object before InitState so that the coroutine can start.
    /// </summary>
    public void Show(bool iswin)
    {
        IsWin = iswin;
        gameObject.SetActive(true);

        InitState();
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }
}
