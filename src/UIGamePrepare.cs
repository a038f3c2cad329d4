/*
 * Pre-level panel that shows the stage number and the three star score targets of the level at
 * GameVar.LevelIndex, filled each time Show runs; its OK button sends Prepare_ok to the
 * GameController found in Awake.
 */
using UnityEngine;

public class UIGamePrepare : MonoBehaviour {

	public UILabel title;

	public UILabel starOneCondition;
	public UILabel starTwoConditon;
	public UILabel starThreeConditon;

	public GameObject btnOK;

    private GameController gameControl;
    // Use this for initialization
    void Awake () 
	{
		UIEventListener.Get (btnOK).onClick += Next_Event;

        gameControl = FindObjectOfType(typeof(GameController)) as GameController;
    }
	

	void InitState()
	{
		// GameVar.LevelIndex must be a valid index into LevelData.
		DataLevel dataLevel = JalveLioGM.Instance.dataGm.LevelData[GameVar.LevelIndex];

        // Stage numbering restarts every Num_smallLevel levels, so an index that is a multiple of
        // Num_smallLevel shows stage 1.
        int stage = GameVar.LevelIndex % JalveLioDefine.Num_smallLevel + 1;

        title.text = Localization.Get("STAGE") + " " + stage;

		starOneCondition.text = dataLevel.scoreTarget.ToString();
		starTwoConditon.text = dataLevel.scoreTargetMiddle.ToString();
		starThreeConditon.text = dataLevel.scoreTargetMax.ToString();
	}

	public void Next_Event(GameObject btn)
	{
        gameControl.Event_Logic(GameController.ButtonType.Prepare_ok);
    }
	/// <summary>
	/// Activates first and then refreshes, so the texts match the current level index.
	/// </summary>
	public void Show()
	{
		gameObject.SetActive(true);

		InitState ();
	}

	public void Hide()
	{
		gameObject.SetActive(false);
	}
}
