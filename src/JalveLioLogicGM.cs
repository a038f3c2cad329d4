/*
 * Drives the match flow each frame by turning the network wrapper's status into the shared game
 * status on the JalveLioGM singleton, then acting on that status. There are separate passes for
 * the PVP modes, for PVE and for the idle connecting state. Room joins publish the local player's
 * info, may schedule an AI opponent, and hand match start and entry to the network manager. During
 * play it tracks whose turn it is with a parity rule on the turn count, sends the per-turn package
 * once a turn ends, and builds the next turn's package. Awake takes the manager references, so the
 * singleton must be ready by then.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ExitGames.Client;
using ExitGames.Client.Photon;
using UnityEngine;

public class JalveLioLogicGM : MonoBehaviour
{
    private KM_SerializeHelper serializeHelper;
    private JalveLioNetworkGM networkGm;
    private JalveLioDataGM dataGm;

    /// <summary>
    /// Replaced with a new AI instance by AddAiPlayer when an AI fills the empty seat.
    /// </summary>
    public JalveLioAiPlayer aiPlayer;
    public PVP_GameMode pvpGameMode;

    /// <summary>
    /// isMyTurn is raised by PVP_GamingProcess or set by PVP_NxtTurnProcess. isMyTurnOver is only
    /// cleared in this class; once it is set while isMyTurn holds, the next PVP_GamingProcess call
    /// sends the turn package.
    /// </summary>
    public bool isMyTurn = false;
    public bool isMyTurnOver = false;

    /// <summary>
    /// Score and distance of the turn in progress, copied into curTurnDataPkg when the package is
    /// sent.
    /// </summary>
    public int curTurnSocre;
    public float curTurnDistance;
    public int curTurnPlayerId;

    /// <summary>
    /// AI turn flags mirror the player's: PVP_NxtTurnProcess sets isAiTurn in PVP_AI mode, and an
    /// AI turn that is over also triggers the package send.
    /// </summary>
    public bool isAiTurn = false;
    public bool isAiTurnOver = false;

    /// <summary>
    /// Network player id, or -1 when no network object exists; it is compared against the turn
    /// parity rule.
    /// </summary>
    public int playerID = -1;
    /// <summary>
    /// Turn counter that selects the active player as (curTurns + 1) % 2 + 1, so turn 1 gives
    /// player 1 and turn 2 gives player 2.
    /// </summary>
    public int curTurns = 1;

    /// <summary>
    /// Reloads the local id and turn from the network manager. Update calls this every frame while
    /// the mode is neither PVP nor PVE, so these fields keep following the network state there.
    /// </summary>
    public void LogicGmInit()
    {
        if (networkGm.network != null)
        {
            playerID = networkGm.network.getNetworkID();
        }
        else
        {
            playerID = -1;
        }

        curTurns = networkGm.curTurnDataPkg.curTurn;
        // Odd turns belong to player 1 and even turns to player 2: with curTurns 3, (3 + 1) % 2 +
        // 1 = 1.
        isMyTurn = playerID == (curTurns + 1) % 2 + 1;
        isMyTurnOver = false;
    }

    public void InitiatePlayer(int playerID)
    {

    }

    /// <summary>
    /// The managers must be taken from the singleton before LogicGmInit runs, because it reads
    /// networkGm. JalveLioGM.Instance and its networkGm must therefore exist when this component
    /// wakes.
    /// </summary>
    void Awake()
    {
        networkGm = JalveLioGM.Instance.networkGm;
        dataGm = JalveLioGM.Instance.dataGm;
        serializeHelper = JalveLioGM.Instance.serializeHelper;

        LogicGmInit();
    }

    /// <summary>
    /// Maps each network status change to a game status once, because IsNetworkStatusChanged
    /// records the status it reports. A second call in the same frame does nothing unless the
    /// status moved again. Statuses without a case, such as ConnectedToSever or CreateRoomFailed,
    /// leave the game status unchanged.
    /// </summary>
    public void NetworkStatusToGameStauts()
    {
        if (networkGm.network.IsNetworkStatusChanged())
        {
            NetworkStauts networkStauts = networkGm.network.GetNetworkStauts();
            switch (networkStauts)
            {
                case NetworkStauts.ConnectedToMaster:
                    JalveLioGM.Instance.gameStatus = JalveLioGM.GameStatus.PVP_JoinedMaster;
                    break;

                case NetworkStauts.DisconnectedToSever:
                    JalveLioGM.Instance.gameStatus = JalveLioGM.GameStatus.PVP_DisconnectSever;
                    break;

                case NetworkStauts.JoinedLobby:
                    JalveLioGM.Instance.gameStatus = JalveLioGM.GameStatus.PVP_JoinedLobby;
                    break;

                case NetworkStauts.RoomInfoUpdated:
                    JalveLioGM.Instance.gameStatus = JalveLioGM.GameStatus.PVP_RoomInfoUpdated;
                    break;

                case NetworkStauts.CreateRoomSuccess:
                    JalveLioGM.Instance.gameStatus = JalveLioGM.GameStatus.PVP_CreatedRoom;
                    break;

                case NetworkStauts.JoinedRoom:
                    JalveLioGM.Instance.gameStatus = JalveLioGM.GameStatus.PVP_JoinedRoom;
                    break;

                case NetworkStauts.RandomJoinFailed:
                    JalveLioGM.Instance.gameStatus = JalveLioGM.GameStatus.PVP_JoinedRandomRoomFail;
                    break;

                case NetworkStauts.JoinedRoomButCreateRoom:
                    JalveLioGM.Instance.gameStatus = JalveLioGM.GameStatus.PVP_JoinedRoomButCreatedRoom;
                    break;
                case NetworkStauts.LeftRoom:
                    JalveLioGM.Instance.gameStatus = JalveLioGM.GameStatus.PVP_leftRoom;
                    // Leaving a room clears the joined flag right here, without waiting for the
                    // game status to be processed.
                    networkGm.isJoinedRoom = false;
                    break;
                default:
                    break;
            }
        }
    }

    /// <summary>
    /// Runs one PVP step. After syncing the status, most handled statuses issue their network
    /// action and park the game in PVP_Suspend. That status routes later frames into
    /// PVP_GamingProcess until a callback changes the status again.
    /// </summary>
    private void PVP_GameLogicProcessing()
    {
        NetworkStatusToGameStauts();

        switch (JalveLioGM.Instance.gameStatus)
        {
            case JalveLioGM.GameStatus.PVP_JoinedMaster:
                // PVP_JoiningLobby has no case here, so nothing more happens until the lobby
                // callback arrives.
                networkGm.network.JoinDefaultLobby();
                JalveLioGM.Instance.gameStatus = JalveLioGM.GameStatus.PVP_JoiningLobby;
                break;

            case JalveLioGM.GameStatus.PVP_RoomInfoUpdated:
                // The fresh room list is cached on the network wrapper.
                networkGm.network.roomInfo = PhotonNetwork.GetRoomList();
                JalveLioGM.Instance.gameStatus = JalveLioGM.GameStatus.PVP_Suspend;
                break;

            case JalveLioGM.GameStatus.PVP_JoinedLobby:
                break;

            case JalveLioGM.GameStatus.PVP_JoinedRoom:
                networkGm.isJoinedRoom = true;

                // Only the master client publishes its info as room custom properties. Listing the
                // same keys in the lobby lets lobby room lists carry them.
                if (networkGm.network.isMasterClient())
                {
                    ExitGames.Client.Photon.Hashtable desiredProps = new ExitGames.Client.Photon.Hashtable();
                    desiredProps.Add("contry", networkGm.myInfo.country);
                    desiredProps.Add("image", networkGm.myInfo.image);
                    desiredProps.Add("name", networkGm.myInfo.name);
                    desiredProps.Add("ispwd", networkGm.myInfo.ispwd);
                    desiredProps.Add("pwd", networkGm.myInfo.pwd);
                    PhotonNetwork.room.SetCustomProperties(desiredProps);

                    string[] expectedCustomRoomProperties = { "contry", "image", "name", "pwd", "ispwd" };
                    PhotonNetwork.room.SetPropertiesListedInLobby(expectedCustomRoomProperties);
                }

                // Re-checks the raw network status, so the info is sent only if no newer callback
                // has replaced JoinedRoom; the player info list is reset first.
                if (networkGm.network.GetNetworkStauts() == NetworkStauts.JoinedRoom)
                {
                    networkGm.playersInfo = new List<JalveLioNetworkGM.PlayerInfo>();

                    networkGm.myInfo.playerID = PhotonNetwork.player.ID;
                    byte[] data = serializeHelper.SerializeToBinary(networkGm.myInfo);
                    // The local info, stamped with the Photon player id, is serialized and sent to
                    // every client through the server.
                    networkGm.network.syncExecute("PVP_syncNewPlayerInfoToMaster", KM_Network.NetworkTarget.All, data);
                    JalveLioGM.Instance.gameStatus = JalveLioGM.GameStatus.PVP_Suspend;
                }
                // Rooms without a password schedule an AI opponent. The coroutine adds it only if
                // the room is still short of players when its delay ends.
                if (!networkGm.myInfo.ispwd)
                {
                    StartCoroutine(AddAiPlayer());
                }
                // Suspend is set again so the status ends in PVP_Suspend even when the inner
                // status check failed.
                JalveLioGM.Instance.gameStatus = JalveLioGM.GameStatus.PVP_Suspend;
                break;

            // After a failed random join the client creates its own room, named after the first
            // player profile. KM_Network then reports the join as JoinedRoomButCreateRoom.
            case JalveLioGM.GameStatus.PVP_JoinedRandomRoomFail:
                networkGm.isJoinedRoom = false;
                networkGm.network.CreateRoom(dataGm.PlayerState.PlayerProfiles[0].name);
                JalveLioGM.Instance.gameStatus = JalveLioGM.GameStatus.PVP_Suspend;
                break;

            // Same handling as PVP_JoinedRoom, for a room this client created after a failed
            // random join.
            case JalveLioGM.GameStatus.PVP_JoinedRoomButCreatedRoom:
                networkGm.isJoinedRoom = true;

                if (networkGm.network.isMasterClient())
                {
                    ExitGames.Client.Photon.Hashtable desiredProps = new ExitGames.Client.Photon.Hashtable();
                    desiredProps.Add("contry", networkGm.myInfo.country);
                    desiredProps.Add("image", networkGm.myInfo.image);
                    desiredProps.Add("name", networkGm.myInfo.name);
                    desiredProps.Add("ispwd", networkGm.myInfo.ispwd);
                    desiredProps.Add("pwd", networkGm.myInfo.pwd);
                    PhotonNetwork.room.SetCustomProperties(desiredProps);

                    string[] expectedCustomRoomProperties = { "contry", "image", "name", "pwd", "ispwd" };
                    PhotonNetwork.room.SetPropertiesListedInLobby(expectedCustomRoomProperties);
                }

                if (networkGm.network.GetNetworkStauts() == NetworkStauts.JoinedRoomButCreateRoom)
                {
                    networkGm.playersInfo = new List<JalveLioNetworkGM.PlayerInfo>();

                    networkGm.myInfo.playerID = PhotonNetwork.player.ID;
                    byte[] data = serializeHelper.SerializeToBinary(networkGm.myInfo);
                    networkGm.network.syncExecute("PVP_syncNewPlayerInfoToMaster", KM_Network.NetworkTarget.All, data);
                    JalveLioGM.Instance.gameStatus = JalveLioGM.GameStatus.PVP_Suspend;
                }
                if (!networkGm.myInfo.ispwd)
                {
                    StartCoroutine(AddAiPlayer());
                }
                JalveLioGM.Instance.gameStatus = JalveLioGM.GameStatus.PVP_Suspend;
                break;

            //start game
            case JalveLioGM.GameStatus.PVP_LoadingStart:
                networkGm.PVP_StartGame();
                break;
            case JalveLioGM.GameStatus.PVP_LoadingOver:
                networkGm.PVP_EnterGame(JalveLioGM.Instance.gameMode);
                // A room below PVP_maxPlayers at entry is played with an AI in the empty seat; a
                // full room plays PVP_Gamimg.
                if (networkGm.network.GetPlayersNum() < JalveLioDefine.PVP_maxPlayers)
                {
                    JalveLioGM.Instance.gameStatus = JalveLioGM.GameStatus.PVP_GamimgWithAi;
                }
                else
                {
                    JalveLioGM.Instance.gameStatus = JalveLioGM.GameStatus.PVP_Gamimg;
                }
                break;
            case JalveLioGM.GameStatus.PVP_Suspend:
            case JalveLioGM.GameStatus.PVP_Gamimg:
            case JalveLioGM.GameStatus.PVP_GamimgWithAi:
                PVP_GamingProcess();
                break;


            default:
                break;
        }
    }

    /// <summary>
    /// Runs one PVE step: it joins a random room from the master server, marks the room joined once
    /// inside, and enters the game in PVE_Gamimg when loading ends.
    /// </summary>
    private void PVE_GameLogicProcessing()
    {
        NetworkStatusToGameStauts();

        switch (JalveLioGM.Instance.gameStatus)
        {
            case JalveLioGM.GameStatus.PVP_JoinedMaster:
                networkGm.network.joinRandomRoom();
                JalveLioGM.Instance.gameStatus = JalveLioGM.GameStatus.PVP_Suspend;
                break;

            case JalveLioGM.GameStatus.PVP_JoinedRoom:
            case JalveLioGM.GameStatus.PVP_JoinedRoomButCreatedRoom:
                networkGm.isJoinedRoom = true;
                JalveLioGM.Instance.gameStatus = JalveLioGM.GameStatus.PVP_Suspend;
                break;

            case JalveLioGM.GameStatus.PVE_LoadingOver:
                networkGm.PVE_EnterGame(JalveLioGM.Instance.gameMode);
                JalveLioGM.Instance.gameStatus = JalveLioGM.GameStatus.PVE_Gamimg;
                break;

            default:
                break;
        }
    }

    /// <summary>
    /// Connects in LAN mode after a fixed three-second wait.
    /// </summary>
    IEnumerator ConnectingSever()
    {
        yield return new WaitForSeconds(3.0f);
        JalveLioGM.Instance.networkGm.network.ConnectNetwork(NetworkMode.LAN);
    }

    /// <summary>
    /// Waits a random whole number of seconds, 7 to 24, because the integer Range excludes its
    /// upper bound. It then adds an AI only if the room is still not full. networkGm.playersInfo
    /// must already exist; the room-join cases create it.
    /// </summary>
    IEnumerator AddAiPlayer()
    {
        yield return new WaitForSeconds(UnityEngine.Random.Range(7,25));
        if (networkGm.network.GetPlayersNum() < JalveLioDefine.PVP_maxPlayers)
        {
            // CreateAiPlayer always receives the fixed value 1 here.
            int bigLevel = 1;
            aiPlayer = new JalveLioAiPlayer();
            JalveLioPlayerProfiles aiProfile = aiPlayer.CreateAiPlayer(bigLevel);
            networkGm.playersInfo.Add(PlayerProfiles2PlayersInfo(aiProfile));
            // Switching to PVP_AI keeps Update on the PVP path and makes PVP_NxtTurnProcess track
            // AI turns.
            JalveLioGM.Instance.gameStatus = JalveLioGM.GameStatus.PVP_PlayersEnough;
            JalveLioGM.Instance.gameMode = GameMode.PVP_AI;
        }
    }

    /// <summary>
    /// Copies an AI profile into a player info entry. Each equipment id and level is picked at
    /// random from 1 to 5, and the entry is marked as done loading.
    /// </summary>
    JalveLioNetworkGM.PlayerInfo PlayerProfiles2PlayersInfo(JalveLioPlayerProfiles ai)
    {
        return new JalveLioNetworkGM.PlayerInfo()
        {
            playerID = ai.playerID,
            name = ai.name,
            country = ai.country,
            image = ai.image.ToString(),
            level = ai.level,
            rank = ai.rank,
            title = ai.title,
            winPercentage = ai.winPercentage,

            bowID = UnityEngine.Random.Range(1, 6),
            bowLevel = UnityEngine.Random.Range(1, 6),

            arrowID = UnityEngine.Random.Range(1, 6),
            arrowLevel = UnityEngine.Random.Range(1, 6),

            sightID = UnityEngine.Random.Range(1, 6),
            sightLevel = UnityEngine.Random.Range(1, 6),

            isLoadingOver = true//Default
        };
    }

    /// <summary>
    /// Picks a pass by game mode: PVP and PVP_AI run the PVP step and PVE runs the PVE step. Any
    /// other mode keeps connecting in LAN mode and handles lobby statuses. The status is synced
    /// once more at the end, so changes made during this pass are mapped before the next frame; one
    /// example is the DisconnectedToSever that DisonnectNetwork sets at once.
    /// </summary>
    void Update()
    {
        bool monitorPhotonStatus = JalveLioGM.Instance.gameMode == GameMode.PVP || JalveLioGM.Instance.gameMode == GameMode.PVP_AI;

        if (monitorPhotonStatus)
        {
            // Monitor photon status
            PVP_GameLogicProcessing();
        }
        else if (JalveLioGM.Instance.gameMode == GameMode.PVE)
        {
            PVE_GameLogicProcessing();
        }
        else
        {
            LogicGmInit();
            switch (JalveLioGM.Instance.gameStatus)
            {
                // Losing the server clears both connection flags, which lets the reconnect block
                // below start a new attempt.
                case JalveLioGM.GameStatus.None:
                case JalveLioGM.GameStatus.PVP_DisconnectSever:
                    networkGm.isNetworkConnected = false;
                    networkGm.isNetworkConnecting = false;
                    JalveLioGM.Instance.gameStatus = JalveLioGM.GameStatus.PVP_Suspend;
                    break;

                case JalveLioGM.GameStatus.PVP_JoinedMaster:
                    networkGm.network.JoinDefaultLobby();
                    JalveLioGM.Instance.gameStatus = JalveLioGM.GameStatus.PVP_JoiningLobby;
                    break;

                case JalveLioGM.GameStatus.PVP_RoomInfoUpdated:
                    networkGm.network.roomInfo = PhotonNetwork.GetRoomList();
                    JalveLioGM.Instance.gameStatus = JalveLioGM.GameStatus.PVP_Suspend;
                    // Receiving a room list is what marks the connection as established.
                    networkGm.isNetworkConnected = true;
                    break;

                case JalveLioGM.GameStatus.PVP_leftRoom:
                    networkGm.isJoinedRoom = false;
                    networkGm.isNetworkConnecting = false;
                    JalveLioGM.Instance.gameStatus = JalveLioGM.GameStatus.PVP_Suspend;
                    break;

                default:
                    break;
            }

            //--Link or Reconnecting the network
            if (!networkGm.isNetworkConnecting)
            {
                // The connecting flag is raised before trying, so a reconnect runs once and
                // repeats only after a status case above clears the flag. A client not yet marked
                // connected leaves any room, disconnects, and connects again in LAN mode.
                networkGm.isNetworkConnecting = true;
                if (!JalveLioGM.Instance.networkGm.isNetworkConnected)
                {
                    Debug.Log("this.networkGm.isNetworkConnecting = true");
                    JalveLioGM.Instance.networkGm.network.LeftRoom();
                    JalveLioGM.Instance.networkGm.network.DisonnectNetwork();
                    JalveLioGM.Instance.networkGm.network.ConnectNetwork(NetworkMode.LAN);
                }
            }
            //--Link or Reconnecting the network
        }

        NetworkStatusToGameStauts();
    }

    /// <summary>
    /// Claims the turn when the local id matches the parity of curTurns. It sends the turn package
    /// once when either the local or the AI turn is over. Clearing both over-flags afterward keeps
    /// later frames from resending it.
    /// </summary>
    private void PVP_GamingProcess()
    {
        bool nextTurnisMyTurn = networkGm.network.getNetworkID() == (curTurns + 1) % 2 + 1;

        if (!isMyTurn && nextTurnisMyTurn)
        {
            isMyTurn = true;
        }

        if ((isMyTurn && isMyTurnOver) || (isAiTurn && isAiTurnOver))
        {
            Debug.Log("Send page one times!");
            // Only the local over-flag is copied into the package, even when the send was
            // triggered by the AI turn.
            networkGm.curTurnDataPkg.curTurnScore = curTurnSocre;
            networkGm.curTurnDataPkg.curTurnDistance = curTurnDistance;
            networkGm.curTurnDataPkg.isMyTurnOver = isMyTurnOver;

            byte[] data = serializeHelper.SerializeToBinary(networkGm.curTurnDataPkg);
            networkGm.network.syncExecute("PVP_TransCurTurnDataPkg", KM_Network.NetworkTarget.All, data);

            isMyTurnOver = false;
            isAiTurnOver = false;
        }
    }

    /// <summary>
    /// Builds the next turn's package and reassigns turn ownership from its player id. In PVP_AI
    /// mode, id 1 counts as a non-AI turn and any other id as the AI's. The local player owns the
    /// turn when the id equals its network id. All over-flags are reset so the new turn starts
    /// open.
    /// </summary>
    public JalveLioNetworkGM.DataPkg_PerTurn PVP_NxtTurnProcess(JalveLioNetworkGM.DataPkg_PerTurn curPkg)
    {
        JalveLioNetworkGM.DataPkg_PerTurn nxtPkg = PVP_NextTurnPkg(curPkg);
        Debug.Log("Pkg_Id = " + nxtPkg.playerID);
        if (JalveLioGM.Instance.gameMode == GameMode.PVP_AI)
        {
            if (nxtPkg.playerID == 1)
            {
                isAiTurn = false;
                isAiTurnOver = false;
            }
            else
            {
                isAiTurn = true;
                isAiTurnOver = false;
            }
        }
        if (nxtPkg.playerID == networkGm.network.getNetworkID())
        {
            isMyTurn = true;
            isMyTurnOver = false;
        }
        else
        {
            isMyTurn = false;
            isMyTurnOver = false;
        }
        return nxtPkg;
    }

    /// <summary>
    /// Advances curTurns and picks the next player by parity. curSet comes from the incoming turn:
    /// curTurn 5 gives a package with curTurn 6, playerID (6 + 1) % 2 + 1 = 2, and curSet 5 / 4 =
    /// 1.
    /// </summary>
    JalveLioNetworkGM.DataPkg_PerTurn PVP_NextTurnPkg(JalveLioNetworkGM.DataPkg_PerTurn curPkg)
    {
        JalveLioNetworkGM.DataPkg_PerTurn nextPkg = new JalveLioNetworkGM.DataPkg_PerTurn();
        curTurns = curPkg.curTurn + 1;
        nextPkg.playerID = (curTurns + 1) % 2 + 1;
        nextPkg.curTurn = curPkg.curTurn + 1;
        nextPkg.curSet = curPkg.curTurn / 4;
        nextPkg.curTurnScore = 0;
        nextPkg.isMyTurnOver = false;
        return nextPkg;
    }
}
