/*
 * Runs the HUD for a two-player match: Show stores whether this side is the master, resets the set
 * state, fills the names and icons, and shows the first round tip. The master's data goes on the
 * left and the opponent's on the right, so each side's screen mirrors the other's. ShowFightResult
 * shows a set result, sets the cup sprites and adds the set values to the shared GameVar lists
 * that the game-over screen reads. ResultTweenFinish then either begins overtime or moves to the
 * next set and round tip. The pause panel's leave button records a loss and returns to the main
 * menu.
 */
using UnityEngine;

public class UIGamePlayVS : MonoBehaviour
{
    [System.Serializable]
    public class IngamePlayerState
    {
        public UILabel PlayerName;
        public UISprite PlayerHeadIcon;
        public UISprite PlayerCountryIcon;

    }

    public GameObject SwitchObj;

    /// <summary>
    /// Taken from the JalveLioGM singleton in Awake and used by the leave button.
    /// </summary>
    private JalveLioNetworkGM networkGm;

    public GameController gamecontrol;

    public GameObject btn_switch;

    public GameObject btn_pause;

    public GameObject Pause_Panel;
    public GameObject Pause_Panel_BtnLeave;
    public GameObject Pause_Panel_BtnResume;

    public TweenScale forbitTween;

    public UISlider Turn_time;

    public GameObject WindIcon;
    public UILabel airSpeed;
    public UILabel distance;

    public UILabel Set;
    public UILabel Set_LeftScore;
    public UILabel Set_RightScore;

    public IngamePlayerState LeftState;
    public IngamePlayerState RightState;

    public UISprite[] Left_Cup;
    public UISprite[] Right_Cup;

    public GameObject RoundTip;
    public TweenScale RoundTipsTween;
    public UILabel Round_label;
    public UILabel Round_name;
    public UILabel Grade;


    public GameObject resultObj;
    public TweenScale resultTween;
    public UILabel leftScore;
    public UILabel rightScore;
    public UILabel resultset;
    public UILabel result;

    public GameObject OTShowObj;
    public TweenScale OTTween;

    /// <summary>
    /// Overtime values, shown with two decimals and cleared each time an overtime round begins.
    /// </summary>
    public float ot_setValue_my = 0;
    public float ot_setValue_opponent = 0;

    /// <summary>
    /// Scores for the current set; cleared when ResultTweenFinish moves to the next set.
    /// </summary>
    public int SetValue_My = 0;
    public int SetValue_Opponent = 0;

    /// <summary>
    /// True when this side is the master; the master appears on the left in every label and cup.
    /// </summary>
    bool IsMaster;

    private int SetIndex;

    public int RoundIndex_min = 0;
    /// <summary>
    /// Counts the round tips shown; ShowRoundTips derives RoundIndex_min from it and then
    /// increments it.
    /// </summary>
    private int RoundIndex = 0;

    public bool ismyturn = false;

    void Awake()
    {
        networkGm = JalveLioGM.Instance.networkGm;

        UIEventListener.Get(btn_pause).onClick += Button_Click;
        UIEventListener.Get(Pause_Panel_BtnLeave).onClick += Button_Click;
        UIEventListener.Get(Pause_Panel_BtnResume).onClick += Button_Click;
        UIEventListener.Get(btn_switch).onClick += Button_Click;

        // Copies IsMaster while it still holds its default, because Show sets IsMaster only after
        // Awake has run.
        ismyturn = IsMaster;
    }

    /// <summary>
    /// Clears the three cups on each side, restarts at set 1 and round 0, and empties the shared
    /// set score lists so the game-over screen gets only this match's sets.
    /// </summary>
    void reset()
    {
        for (int i = 0; i < 3; i++)
        {
            Left_Cup[i].spriteName = string.Empty;
            Right_Cup[i].spriteName = string.Empty;
        }

        SetIndex = 1;
        RoundIndex = 0;

        SetValue_My = 0;
        SetValue_Opponent = 0;

        GameVar.My_SetScore.Clear();
        GameVar.Opponent_SetScore.Clear();
    }

    void UpdatePlayInfo()
    {
        string my_name = string.Empty;
        string oponent_name = string.Empty;
        string my_country = string.Empty;
        string oponent_country = string.Empty;
        string my_head = string.Empty;
        string oponent_head = string.Empty;

        my_name = JalveLioGM.Instance.dataGm.PlayerState.PlayerProfiles[0].name.ToString();
        my_country = JalveLioGM.Instance.dataGm.PlayerState.PlayerProfiles[0].country + "_small";
        my_head = "head_" + JalveLioGM.Instance.dataGm.PlayerState.PlayerProfiles[0].image;

        JalveLioNetworkGM networkGm = JalveLioGM.Instance.networkGm;
        int inetworkid = networkGm.network.getNetworkID() - 1;

        // Picks as opponent any slot that is not ours and exists in playersInfo; the last match
        // wins, and the strings stay empty if none does.
        for (int i = 0; i < JalveLioDefine.PVP_maxPlayers; i++)
        {
            if (i != inetworkid && i < networkGm.playersInfo.Count)
            {
                oponent_name = networkGm.playersInfo[i].name.ToString();
                oponent_country = networkGm.playersInfo[i].country + "_small";
                oponent_head = "head_" + networkGm.playersInfo[i].image;
            }
        }

        // The master sees itself on the left; the other side sees the same layout with the
        // opponent on the left.
        LeftState.PlayerName.text = IsMaster ? my_name : oponent_name;
        LeftState.PlayerCountryIcon.spriteName = IsMaster ? my_country : oponent_country;
        LeftState.PlayerHeadIcon.spriteName = IsMaster ? my_head : oponent_head;

        RightState.PlayerName.text = IsMaster ? oponent_name : my_name;
        RightState.PlayerCountryIcon.spriteName = IsMaster ? oponent_country : my_country;
        RightState.PlayerHeadIcon.spriteName = IsMaster ? oponent_head : my_head;
    }

    private void UpdateSwitch()
    {
        if (gamecontrol.controlmode == ControlMode.JOYSTICK)
        {
            SwitchObj.SetActive(true);
        }
        else
        {
            SwitchObj.SetActive(false);
        }
    }

    public void UpdateGameText()
    {
        if (gamecontrol.IsPvpOT)
        {
            Set.text = "OT";
            // Overtime values print with two decimals, e.g. 3.5 shows as "3.50".
            Set_LeftScore.text = IsMaster ? ot_setValue_my.ToString("0.00"): ot_setValue_opponent.ToString("0.00");
            Set_RightScore.text = IsMaster ? ot_setValue_opponent.ToString("0.00") :ot_setValue_my.ToString("0.00");
        }
        else
        {
            Set.text = Localization.Get("Set") + SetIndex;
            Set_LeftScore.text = (IsMaster ? SetValue_My : SetValue_Opponent) + string.Empty;
            Set_RightScore.text = (IsMaster ? SetValue_Opponent : SetValue_My) + string.Empty;
        }
    }


    /// <summary>
    /// result is 0 for a draw, 1 for a win and 2 for a loss, as the label lookup reads it;
    /// roundIndex wraps over three cups, so 4 maps to cup 1 and "Set 2".
    /// </summary>
    public void ShowFightResult(int result, int roundIndex)
    {
        roundIndex = roundIndex % 3;

        leftScore.text = (IsMaster ? SetValue_My : SetValue_Opponent) + string.Empty;
        rightScore.text = (IsMaster ? SetValue_Opponent : SetValue_My) + string.Empty;

        resultset.text = Localization.Get("Set") + (roundIndex + 1);
        this.result.text = result == 0 ? Localization.Get("Draw") : result == 1 ? Localization.Get("Win") : Localization.Get("Lose");

        // The left cup is the master's when IsMaster is true; a draw gives both sides a win cup,
        // and only the losing side gets the lose sprite.
        Left_Cup[roundIndex].spriteName = IsMaster ? (result == 2 ? "ingame_cup_lose" : "ingame_cup_win") : (result == 1 ? "ingame_cup_lose" : "ingame_cup_win");
        Right_Cup[roundIndex].spriteName = IsMaster ? (result == 1 ? "ingame_cup_lose" : "ingame_cup_win") : (result == 2 ? "ingame_cup_lose" : "ingame_cup_win");

        resultObj.SetActive(true);
        resultTween.ResetToBeginning();
        resultTween.PlayForward();

        // One entry per set is appended; the game-over screen reads entries 0 to 2.
        GameVar.My_SetScore.Add(SetValue_My);
        GameVar.Opponent_SetScore.Add(SetValue_Opponent);
    }

    public void ShowOTfightTips()
    {
        OTShowObj.SetActive(true);
        OTTween.ResetToBeginning();
        OTTween.PlayForward();
    }

    /// <summary>
    /// In overtime, clears the overtime values and shows the overtime tip; otherwise clears the set
    /// values, moves to the next set and shows the next round tip.
    /// </summary>
    public void ResultTweenFinish()
    {

        if (gamecontrol.IsPvpOT)
        {
            resultObj.SetActive(false);

            ot_setValue_my = 0;
            ot_setValue_opponent = 0;
            ShowOTfightTips();
        }
        else
        {
            SetValue_My = 0;
            SetValue_Opponent = 0;
            SetIndex++;
            // Wraps the set number within 1 to 3: from set 3 the increment gives 4, and ((4 - 1) %
            // 3) + 1 is 1.
            SetIndex = ((SetIndex - 1) % 3) + 1;
            resultObj.SetActive(false);
            UpdateGameText();
            ShowRoundTips();
        }
    }

    public void ShowRoundTips()
    {
        RoundTipsTween.gameObject.SetActive(true);

        // Pairs round tips into halves: RoundIndex 0 and 1 show "1/2", 2 and 3 show "2/2", and 4
        // starts again at "1/2".
        RoundIndex_min = RoundIndex % 4 == 0 || RoundIndex % 4 == 1 ? 1 : 2;

        Round_name.text = ismyturn ? Localization.Get("My Turn") : Localization.Get("Opponent Turn");
        Round_label.text = RoundIndex_min + "/2";
        RoundTipsTween.ResetToBeginning();
        RoundTipsTween.PlayForward();

        // Incremented after the label is built, so the first call always shows "1/2".
        RoundIndex++;
    }

    void Button_Click(GameObject btn)
    {
        if (btn == btn_switch)
        {
            gamecontrol.controlmode = gamecontrol.controlmode == ControlMode.JOYSTICK ? ControlMode.IMU : ControlMode.JOYSTICK;
            UpdateSwitch();
        }

        if (btn == btn_pause)
        {

            Pause_Panel.SetActive(true);
        }

        // Leaving counts as a loss: it records the result, removes half the level's coin reward,
        // adds the daily PvP mission progress, leaves the network room and loads the Loading
        // scene, which moves on to MainMenu.
        if (btn == Pause_Panel_BtnLeave)
        {
            int money = -(int)(gamecontrol.curDatalevel.coinReward * 0.5);

            JalveLioGM.Instance.dataGm.RecordMatchResult (1, false);
            JalveLioGM.Instance.dataGm.Add (1, money);
			JalveLioGM.Instance.dataGm.AddAchievement (GameVar.PvpIndex + (int)JalveLioGM.MissionType.PVP1, 1);

            networkGm.network.LeftRoom();
            JalveLioGM.Instance.gameMode = GameMode.None;
            JalveLioGM.Instance.gameStatus = JalveLioGM.GameStatus.PVP_leftRoom;
            Loading.NextSceneName = "MainMenu";
			UnityEngine.SceneManagement.SceneManager.LoadScene("Loading");
        }

        if (btn == Pause_Panel_BtnResume)
        {
            Pause_Panel.SetActive(false);
        }
    }
    /// <summary>
    /// IsMaster must be set before reset and the label updates, because they all decide left and
    /// right from it.
    /// </summary>
    public void Show(bool ismaster)
    {
        IsMaster = ismaster;
        gameObject.SetActive(true);

        reset();
        UpdateGameText();
        UpdatePlayInfo();
        
        ShowRoundTips();

    }

    /// <summary>
    /// Hides whatever object it is given.
    /// </summary>
    public void TweenFinish(GameObject obj)
    {
        obj.SetActive(false);
    }

    void OnEnable()
    {
        UpdateSwitch();
    }

    // Update is called once per frame
    void Update()
    {
    }
}
