/*
 * Single-player in-game HUD: the pause button opens the paused panel through GameController, and
 * the switch button swaps between joystick and IMU control. UpdateSwitch shows the joystick object
 * only in joystick mode and runs on enable, on Show and after each swap, so the HUD stays in line
 * with the current mode.
 */
using UnityEngine;

public class UIGamePlay : MonoBehaviour {

    public GameController gamecontrol;

    public GameObject BtnPause;

    public GameObject BtnControlSwitch;

    public UILabel Wind;

    public GameObject WindIcon;

    public UILabel ArrowNum;

    public UILabel ScoreNum;

    public UILabel airSpeed;
    public UILabel distance;

    public GameObject shoot_result;

    private GameController gameControl;

    public UISlider TaskProgress;
    public GameObject[] stars;

    public UILabel ArrowTimeCountingDown;
    public UISlider ArrowSpriteCountingDown;

    //---------
    public GameObject SwitchJoystick;

    void Awake()
    {
        UIEventListener.Get(BtnPause).onClick += Button_Click;
        UIEventListener.Get(BtnControlSwitch).onClick += Button_Click;

        gameControl = FindObjectOfType(typeof(GameController)) as GameController;
    }
    public void Button_Click(GameObject btn)
    {
        if(btn == BtnPause)
        {
            // Uses the inspector-assigned gamecontrol reference, not the gameControl found in
            // Awake.
            gamecontrol.ShowPanel(UIPage.PANEL_GAME_PAUSED, true);
        }

        if(btn == BtnControlSwitch)
        {
            // Flips between JOYSTICK and IMU; any other mode becomes JOYSTICK.
            gamecontrol.controlmode = gamecontrol.controlmode == ControlMode.JOYSTICK ? ControlMode.IMU : ControlMode.JOYSTICK;
            UpdateSwitch();
        }
    }

    private void UpdateSwitch()
    {
        if(gamecontrol.controlmode == ControlMode.JOYSTICK)
        {
            SwitchJoystick.SetActive(true);
        }
        else
        {
            SwitchJoystick.SetActive(false);
        }
    }

    void OnEnable()
    {
        UpdateSwitch();
    }

    // Update is called once per frame
    void Update () {
		
	}

    /// <summary>
    /// Write-only; shows the first N stars, e.g. a value of 2 lights stars 0 and 1 and hides star
    /// 2; needs at least three entries in stars.
    /// </summary>
    public int StarNum
    {
        set
        {
            stars[0].SetActive(value > 0);
            stars[1].SetActive(value > 1);
            stars[2].SetActive(value > 2);
        }
    }

    public void Show()
    {
        gameObject.SetActive(true);

        UpdateSwitch();
    }
}
