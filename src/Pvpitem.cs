/*
 * Lets the player pick random matching or a room for one PvP scene and then start it. Init sets
 * the scene, reward and entry cost. The IsRandom setter keeps the field and both selection
 * highlights in step, and OnEnable reapplies it. Start checks gold against the cost and then
 * either joins or creates a random room and shows matching, or opens room entry; too little gold
 * opens the shop.
 */
using UnityEngine;

public class Pvpitem : MonoBehaviour {
	
	public GameObject btnStart;
	public GameObject btnRandom;
	public GameObject btnRoom;
	public GameObject RandomSelected;
	public GameObject RoomSelected;
	public UILabel EnterCost;
	public UILabel WinReward;
	public UILabel TitleName;
	public UITexture ScenePic;
	public bool isRandom = false;

    JalveLioNetworkGM networkGm;
    JalveLioLogicGM logicGm;
    JalveLioDataGM dataGm;
	public int Cost = 0;
	public int Reward = 0;
	public string SceneName;
	public int SceneIndex =0;

    /// <summary>
    /// Caches the manager references used by the start button, so JalveLioGM.Instance must exist
    /// before this object wakes.
    /// </summary>
    void Awake()
    {
        networkGm = JalveLioGM.Instance.networkGm;
        logicGm = JalveLioGM.Instance.logicGm;
        dataGm = JalveLioGM.Instance.dataGm;
    }
	public void Init(int reward,bool israndom,Texture scenename,int sceneid)
	{
		this.SceneIndex = sceneid;
		// The entry cost is half the reward, truncated, so a reward of 25 gives a cost of 12.
		this.Cost = (int)(reward*0.5f);
		this.Reward = reward;
		this.SceneName = scenename.name;
		this.IsRandom = israndom;

		this.EnterCost.text = Cost.ToString();
		this.WinReward.text = reward.ToString();
		string title = Localization.Get(scenename.name);
		this.TitleName.text = title;
		ScenePic.mainTexture = scenename;
	}
	
	void OnEnable()
	{
		this.IsRandom = this.isRandom;

	}

	public bool IsRandom
	{
		set
		{
			isRandom = value;
			RandomSelected.SetActive(value);
			RoomSelected.SetActive(!value);
		}
	}
	
	public void Pvpitem_Event(GameObject btn)
	{
		JalveLioGM.Instance.gameMode = GameMode.PVP;

		if(btn == btnRandom)
		{
			IsRandom = true;
			logicGm.pvpGameMode = PVP_GameMode.PVP_Random;
			// The chosen room type is also stored in PlayerPrefs: 0 for random, 1 for room.
			PlayerPrefs.SetInt("PVP_JoinedRoomType", 0);		
		}
		if(btn == btnRoom)
		{
			IsRandom = false;
			logicGm.pvpGameMode = PVP_GameMode.PVP_Room;
			PlayerPrefs.SetInt("PVP_JoinedRoomType", 1);		
		}
		if(btn == btnStart) {
			if (JalveLioGM.Instance.dataGm.Gold >= Cost)
            {
				GameVar.PvpIndex = SceneIndex;
				if (isRandom)
			    {
                    // If joining a random room returns false, a room named after the first player
                    // profile is created instead.
                    if (!networkGm.network.joinRandomRoom())
                    {
                        networkGm.network.CreateRoom(dataGm.PlayerState.PlayerProfiles[0].name);
                    }

                    UIManager.GetInstance().ShowWindow(UIResourceDefine.WindowID.WindowId_MathchPlayer);
                }
                else
                {
                    UIManager.GetInstance().ShowWindow(UIResourceDefine.WindowID.WindowId_EnterRoom);
                }
                
			    
            }
			else
            {
                UIShop.shopType = 0;
				UIManager.GetInstance().ShowWindow(UIResourceDefine.WindowID.WindowId_Shop);
			}
		}
	}
}
