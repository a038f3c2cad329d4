/*
 * Creates the game's single manager object and sets up everything it holds. Awake builds the data
 * manager, whose Init loads the tables and player state. It then creates or reuses the persistent
 * network object and adds the logic component and a fresh serialize helper. Next it copies the
 * achievement and task lists from dataGm into arrays, and starts the SDK after attaching its
 * listener. Other code reaches all of these through the static Instance, which finds an existing
 * manager in the scene or creates one, and keeps it across scene loads.
 */
using UnityEngine;
using System.Collections.Generic;

public class JalveLioGM : MonoBehaviour
{

    private static JalveLioGM _instance;
    public JalveLioNetworkGM networkGm = new JalveLioNetworkGM();
    public JalveLioLogicGM logicGm;
    public JalveLioDataGM dataGm;
    public KM_SerializeHelper serializeHelper = new KM_SerializeHelper();

    public Transform spwanPlayerPoints;

    public Transform spwanTargetPoints;


    public enum GameStatus
    {
        None ,

        SinglePlayer_EnterGame ,
        //PVP
        PVP_DisconnectSever,
        PVP_JoinedMaster,
        PVP_JoiningLobby,
        PVP_JoinedLobby,
        PVP_JoinedRoom,
        PVP_JoinedRandomRoomFail,
        PVP_JoinedRoomButCreatedRoom,
        PVP_leftRoom,
        PVP_RoomInfoUpdated,
        PVP_PlayersEnough,
        PVP_Suspend,
        PVP_CreatedRoom,
        PVP_CreateRandomRoom,
        PVP_Matching,
        PVP_Matched,
        PVP_MatchingFailed,
        PVP_LoadingStart,
        PVP_LoadingOver,
        PVP_EnterGame,
        PVP_Gamimg,
        PVP_GamimgWithAi,
        PVP_EndGame,

        PVE_LoadingOver,
        PVE_Gamimg,
    }


    public GameStatus gameStatus;

    public GameMode	gameMode;

    // Mission type
    // Cost, result use

    public enum PriceType
    {
        Gold = 0,
        Diamond = 1,
        Money = 2,
        Other = 3
    }

    public enum MissionType
    {
        ChallengeLevel2 = 0,
        ChallengeLevel3 = 1,
        ChallengeLevel4 = 2,
        ChallengeLevel5 = 3,
        ChallengeLevel6 = 4,
        ChallengeLevel7 = 5,
        ChallengeLevel8 = 6,
        ChallengeLevel9 = 7,
        ChallengeLevel10 = 8,
        //以上是闯关

        PVP1 = 9,
        PVP2 = 10,
        PVP3 = 11,
        PVP4 = 12,
        PVP5 = 13,
        PVP6 = 14,
        PVP7 = 15,
        PVP8 = 16,
        PVP9 = 17,
        PVP10 = 18,
        //以上是死亡竞赛

        PVPWinTime = 19,
        XP = 20
        //以上是附加题
    }
    //成就

    [System.Serializable]
    public struct MissionSet
    {
        public MissionType type;
        public int completeNum;
        public string describe;
        public string missionName;
        public PriceType rewardType;
        public int reward;
    }

    /// <summary>
    /// Unity does not serialize these arrays, so ConfigInit rebuilds them on every Awake instead of
    /// keeping them in the scene.
    /// </summary>
    [System.NonSerialized]
    public MissionSet[] AchievementMission;
    [System.NonSerialized]
    public MissionSet[] TaskMission;

    /// <summary>
    /// Creates the network object only once and keeps it across scene loads. myInfoInit runs on
    /// every call.
    /// </summary>
    void NetworkInit()
    {
        if (networkGm.network == null)
        {
            GameObject obj = new GameObject("KM_NetworkCostom");
            networkGm.network = obj.AddComponent<KM_NetworkCostom>();
            DontDestroyOnLoad(obj);
        }
        networkGm.myInfoInit();
    }

    void LogicGmInit()
    {
        // The logic component sits on this manager's GameObject, so it is kept across scene loads
        // along with the manager.
        logicGm = gameObject.AddComponent<JalveLioLogicGM>();
    }

    /// <summary>
    /// dataGm must be assigned before Init, because Init reads it back through Instance.
    /// </summary>
    void init()
    {
        dataGm = new JalveLioDataGM();
        dataGm.Init();
        NetworkInit();
        LogicGmInit();
        serializeHelper = new KM_SerializeHelper();
    }


    /// <summary>
    /// ConfigInit must follow init because it reads achievements and tasks from dataGm.
    /// </summary>
    void Awake()
    {
        //直接初始化游戏
        init();
        ConfigInit();
        SdkInit();
    }


    public static JalveLioGM Instance
    {
        get
        {
            // _instance is set only here, never in Awake. The first access runs FindObjectOfType,
            // and that includes the access dataGm.Init makes while Awake is still running. dataGm
            // is already assigned by then.
            if (_instance == null)
            {
                // If no manager exists, AddComponent runs the new component's Awake at once, which
                // builds data, network, logic and the SDK.
                _instance = FindObjectOfType(typeof(JalveLioGM)) as JalveLioGM;
                if (_instance == null)
                {
                    GameObject obj = new GameObject("JalveLioGM");
                    _instance = obj.AddComponent<JalveLioGM>();
                }
                // Passing the component keeps its whole GameObject across scene loads, with the
                // logic component on it.
                DontDestroyOnLoad(_instance);
            }
            return _instance;
        }
    }



    void ConfigInit()
    {
        List<MissionSet> achievements = dataGm.GetAchievement();
        List<MissionSet> tasks = dataGm.GetTask();
        // TaskMission always gets five entries, because GetTask builds exactly five.
        // AchievementMission gets one entry per achievement in the table.
        AchievementMission = new MissionSet[achievements.Count];
        TaskMission = new MissionSet[tasks.Count];

        for (int i = 0; i < achievements.Count; i++)
        {
            AchievementMission[i] = achievements[i];
        }
        for (int i = 0; i < tasks.Count; i++)
        {
            TaskMission[i] = tasks[i];
        }


    }

	void SdkInit(){

		// The listener is added before InitSdk.
		GameObject g=new GameObject("TelnebexSdk");
			// AddComponent runs the listener's Awake and OnEnable right away. So
			// TelnebexSdkListener.Instance is set and both popup handlers are attached before
			// InitSdk.
			g.AddComponent<TelnebexSdkListener>();
			TelnebexSdkFacade.InitSdk();

	}

}
