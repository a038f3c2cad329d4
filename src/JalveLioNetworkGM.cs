using System;
using System.Collections.Generic;

/// <summary>
/// The match's network side: the Photon object, what the players know of each other, and the
/// package that hands a turn from one player to the next. JalveLioLogicGM drives it frame by frame.
/// </summary>
public class JalveLioNetworkGM
{
    public KM_NetworkCostom network;

    public PlayerInfo myInfo = new PlayerInfo();
    // Everyone in the room, the AI opponent included, in the order they were announced.
    public List<PlayerInfo> playersInfo = new List<PlayerInfo>();
    // Never null: JalveLioLogicGM reads it as soon as it wakes.
    public DataPkg_PerTurn curTurnDataPkg = new DataPkg_PerTurn();

    public bool isJoinedRoom = false;
    public bool isNetworkConnected = false;
    public bool isNetworkConnecting = false;

    /// <summary>
    /// What a player shows the others, sent as bytes through PVP_syncNewPlayerInfoToMaster. The
    /// first five fields are also the room's lobby properties.
    /// </summary>
    [Serializable]
    public class PlayerInfo
    {
        public int playerID;
        public string name;
        public string country;
        public string image;
        public bool ispwd;
        public string pwd = string.Empty;

        public int level;
        public int rank;
        public string title;
        public float winPercentage;

        public int bowID;
        public int bowLevel;
        public int arrowID;
        public int arrowLevel;
        public int sightID;
        public int sightLevel;

        public bool isLoadingOver;
    }

    /// <summary>
    /// One turn, sent as bytes through PVP_TransCurTurnDataPkg when it ends. Turns count from 1;
    /// player 1 (the master) shoots the odd turns and player 2 the even ones.
    /// </summary>
    [Serializable]
    public class DataPkg_PerTurn
    {
        public int playerID = 1;
        public int curTurn = 1;
        public int curSet;
        public int curTurnScore;
        public float curTurnDistance;
        public bool isMyTurnOver;
    }

    /// <summary>
    /// Fills myInfo from the first profile and the equipment in use. The current indexes point into
    /// the active goods and their states alike.
    /// </summary>
    public void myInfoInit()
    {
        JalveLioDataGM dataGm = JalveLioGM.Instance.dataGm;
        JalveLioPlayerProfiles profile = dataGm.PlayerState.PlayerProfiles[0];

        myInfo = new PlayerInfo();
        myInfo.playerID = profile.playerID;
        myInfo.name = profile.name;
        myInfo.country = profile.country;
        myInfo.image = profile.image.ToString();
        myInfo.level = profile.level;
        myInfo.rank = profile.rank;
        myInfo.title = profile.title;
        myInfo.winPercentage = profile.winPercentage;

        myInfo.bowID = dataGm.GetBowGoods()[dataGm.CurrentBowIndex].id;
        myInfo.bowLevel = dataGm.GetBowGoodState()[dataGm.CurrentBowIndex].goodLevel;
        myInfo.arrowID = dataGm.GetArrowGoods()[dataGm.CurrentArrowIndex].id;
        myInfo.arrowLevel = dataGm.GetArrowGoodState()[dataGm.CurrentArrowIndex].goodLevel;
        myInfo.sightID = dataGm.GetSightGoods()[dataGm.CurrentSightIndex].id;
        myInfo.sightLevel = dataGm.GetSightGoodState()[dataGm.CurrentSightIndex].goodLevel;
    }

    /// <summary>
    /// Loads the chosen arena for everyone in the room. gameStatus moves on first: the load is
    /// immediate and the arena's JalveLioGameController sets PVP_LoadingOver while it runs, which
    /// must not be overwritten. Leaving PVP_LoadingStart also keeps this from running twice.
    /// </summary>
    public void PVP_StartGame()
    {
        JalveLioGM.Instance.gameStatus = JalveLioGM.GameStatus.PVP_EnterGame;
        network.SyncAllPlayersScenes(JalveLioGM.Instance.dataGm.PvpData[GameVar.PvpIndex].mapType);
    }

    /// <summary>
    /// Sets up the first turn once the arena has loaded: turn 1 belongs to the master. Against the
    /// AI the local player is the master, so the AI waits.
    /// </summary>
    public void PVP_EnterGame(GameMode mode)
    {
        curTurnDataPkg = new DataPkg_PerTurn();

        JalveLioLogicGM logicGm = JalveLioGM.Instance.logicGm;
        logicGm.LogicGmInit();
        logicGm.isAiTurn = false;
        logicGm.isAiTurnOver = false;
    }

    /// <summary>
    /// Sets up the first turn of a single player level: every turn is the player's.
    /// </summary>
    public void PVE_EnterGame(GameMode mode)
    {
        curTurnDataPkg = new DataPkg_PerTurn();

        JalveLioLogicGM logicGm = JalveLioGM.Instance.logicGm;
        logicGm.LogicGmInit();
        logicGm.isMyTurn = true;
    }
}
