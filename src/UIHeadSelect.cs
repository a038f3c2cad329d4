/*
 * Avatar picker: enabling it marks the toggle that matches the saved profile image, the toggles'
 * change callback records the chosen index, and disabling it writes that index back to the profile
 * and saves.
 */
using UnityEngine;

public class UIHeadSelect : MonoBehaviour {

	/// <summary>
	/// Stays at its default until a toggle turns on; OnDisable saves whatever it holds.
	/// </summary>
	private int Index;

	public UIToggle[] head_toggles;

	public GameObject btn_ok;

	public UIPlayerInfo playerinfo;

	void Awake()
	{
		UIEventListener.Get (btn_ok).onClick += Close;
	}

	/// <summary>
	/// Hiding the object triggers OnDisable, which saves the choice before the player info and top
	/// bar refresh.
	/// </summary>
	public void Close(GameObject btn)
	{
		gameObject.SetActive (false);
        playerinfo.PlayerInfoShow();

        UITopBar.Instance.UpdateState();
    }

	public void show()
	{
		gameObject.SetActive (true);
	}
	void OnEnable()
	{
		for (int i = 0; i < head_toggles.Length; i++) 
		{
			// Toggle i is marked when the profile image minus one equals i, so image 1 marks the
			// first toggle.
			if (JalveLioGM.Instance.dataGm.PlayerState.PlayerProfiles [0].image-1 == i) {
				
				head_toggles [i].startsActive = true;
			}
		}
	}

	void OnDisable()
	{
		JalveLioGM.Instance.dataGm.PlayerState.PlayerProfiles [0].image = Index;
		JalveLioGM.Instance.dataGm.SavePlayerData ();
	}

	public void OnToggleValueChange(int headindex)
	{
		if (UIToggle.current.value) {

			Index = headindex;
		}
	}
}
