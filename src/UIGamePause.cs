/*
 * Pause menu whose home, restart and resume buttons each send their own ButtonType to the
 * GameController found in Awake; Show and Hide only switch the object on or off.
 */
using UnityEngine;

public class UIGamePause : MonoBehaviour {

	public GameObject btn_Resume;
	public GameObject btn_Restart;
	public GameObject btn_Home;

	private GameController gameControl;

	// Use this for initialization
	void Awake () 
	{
		UIEventListener.Get (btn_Home).onClick += Button_Click;
		UIEventListener.Get (btn_Resume).onClick += Button_Click;
		UIEventListener.Get (btn_Restart).onClick += Button_Click;

        // Looked up once, so the GameController must exist in the scene before this panel wakes.
        gameControl = FindObjectOfType(typeof(GameController)) as GameController;
    }

	/// <summary>
	/// The three checks are independent; only the branch for the clicked button fires.
	/// </summary>
	public void Button_Click(GameObject btn)
	{
		if (btn == btn_Home) 
		{
            gameControl.Event_Logic(GameController.ButtonType.Pause_home);
        }
		if (btn == btn_Restart) 
		{
            gameControl.Event_Logic(GameController.ButtonType.Pause_restart);
        }

		if (btn == btn_Resume) 
		{
            gameControl.Event_Logic(GameController.ButtonType.Pause_resume);
        }
	}

	public void Show()
	{
		gameObject.SetActive (true);
	}

	public void Hide()
	{
		gameObject.SetActive (false);
	}
}
