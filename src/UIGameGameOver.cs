/*
 * Shows the end-of-level panel. Show stores the result and star count, activates the panel and
 * runs InitState. InitState reads the current level's data and shows either the stars and coin
 * reward or the three score targets. It then pays coins and experience, advances the first three
 * tasks and requests a full-screen ad. The home, next and restart buttons are forwarded to the
 * game controller.
 */
using UnityEngine;

public class UIGameGameOver : MonoBehaviour {
    public GameObject SwitchObj;
    public UILabel Score;
    public GameObject FailedObj;
    public UILabel[] failedConditon;
    public GameObject SuccessObj;
    public GameObject[] successStar;
	public UILabel rewardCoin;
    public GameObject btnHome;
    public GameObject btnRestart;
    public GameObject btnNext;
    public GameObject NewRecord;
    GameController gameControl;


    bool Success = false;
    int Starnum = 0;

	Vector3 RestartPos;

	// Use this for initialization
	void Awake () {
        UIEventListener.Get(btnHome).onClick += Button_Click;
        UIEventListener.Get(btnNext).onClick += Button_Click;
        UIEventListener.Get(btnRestart).onClick += Button_Click;

        // Needs a GameController in the scene. RestartPos keeps the restart button's layout
        // position so it can be restored after a failure moves it.
        gameControl = FindObjectOfType(typeof(GameController)) as GameController;
		RestartPos= btnRestart.transform.localPosition;
	}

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

    private void InitState()
    {
        DataLevel data = JalveLioGM.Instance.dataGm.LevelData[GameVar.LevelIndex];
        SuccessObj.SetActive(Success);
        FailedObj.SetActive(!Success);
        btnNext.SetActive(Success);
        Score.text = gameControl.scoreCurrent.ToString();

		if(Success)
        {
            // Only the star matching Starnum is lit, so Starnum 2 lights successStar[1] only.
            for (int i = 0; i < successStar.Length; i++)
                if (Starnum == (i + 1))
                {
                    successStar[i].SetActive(true);
                }
                else
                {
                    successStar[i].SetActive(false);
                }
            // One star pays coinReward1 and two pay coinReward2. Any other count, including 0,
            // pays coinReward3.
            int reward = Starnum == 1 ?data.coinReward1 : Starnum == 2 ? data.coinReward2 : data.coinReward3;
            rewardCoin.text = reward.ToString();
            JalveLioGM.Instance.dataGm.Add(1, reward);
			// On success the next button is visible, so restart returns to its own place. On
			// failure next is hidden and restart takes its position.
			btnRestart.transform.localPosition = RestartPos;

		}
		else
        {
            // failedConditon needs at least three labels, which show the low, middle and max score
            // targets.
            failedConditon[0].text = data.scoreTarget.ToString();
            failedConditon[1].text = data.scoreTargetMiddle.ToString();
            failedConditon[2].text = data.scoreTargetMax.ToString();
            btnRestart.transform.localPosition = btnNext.transform.localPosition;
        }


        int exp = Success ? data.winxp : data.losexp;
        JalveLioGM.Instance.dataGm.Experience += exp;
           // Task indices 0 to 2 each advance by one on every finish, whether a win or a loss.
           for (int i = 0; i < 3; i++)
                JalveLioGM.Instance.dataGm.AddTask(i, 1);


        ShowAd();
    }

    void ShowAd()
    {
        TelnebexSdkFacade.ShowFullAd(" ");
    }

	void Start () {
	
	}

	void Update () {
	
	}
	
	public void Show(bool success,int starNum)
	{
        this.Success = success;
        this.Starnum = starNum;
	    this.gameObject.SetActive(true);
        // Rewards are granted inside InitState, so each call to Show pays coins and experience
        // again.
        InitState();
		SwitchObj.SetActive(false);
	}
	public void Hide()
	{
		this.gameObject.SetActive(false);
	}
}
