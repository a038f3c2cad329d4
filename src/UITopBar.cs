using UnityEngine;

/// <summary>
/// The bar over the menus that shows the player's gold and diamonds.
/// </summary>
public class UITopBar : MonoBehaviour
{
	public static UITopBar Instance;

	public UILabel gold;
	public UILabel diamond;

	void Awake ()
	{
		Instance = this;
	}

	public void UpdateState ()
	{
		gold.text = JalveLioGM.Instance.dataGm.Gold.ToString ();
		diamond.text = JalveLioGM.Instance.dataGm.Diamond.ToString ();
	}
}
