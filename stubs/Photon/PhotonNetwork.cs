// Stand-in for Photon's PhotonNetwork and ServerSettings (Photon can't be had here): the client's
// side of the game server in PhotonServer.cs. Requests return at once; their answers (callbacks)
// reach the PunBehaviours in the next engine frame. Nothing opens a socket.
using System.Collections.Generic;
using ExitGames.Client.Photon;
using Photon;
using UnityEngine;

public class ServerSettings
{
    public enum HostingOption
    {
        NotSet,
        BestRegion,
    }

    public HostingOption HostType;
    public string AppID = "";
}

public static class PhotonNetwork
{
    public static bool automaticallySyncScene;
    public static bool offlineMode;
    public static string playerName;
    public static ServerSettings PhotonServerSettings;
    public static PhotonPlayer player { get; private set; }
    public static Room room { get; private set; }
    public static bool insideLobby { get; private set; }
    // Connected to the server and ready for requests.
    public static bool connectedAndReady { get; private set; }

    static PhotonNetwork()
    {
        Clear();
        EngineHost.WorldReset += Clear;
    }

    static void Clear()
    {
        automaticallySyncScene = false;
        offlineMode = false;
        playerName = "";
        PhotonServerSettings = new ServerSettings();
        player = new PhotonPlayer();
        room = null;
        insideLobby = false;
        connectedAndReady = false;
    }

    public static bool isMasterClient
    {
        get { return room != null && room.players[0] == player; }
    }

    public static PhotonPlayer[] playerList
    {
        get { return room != null ? room.players.ToArray() : new PhotonPlayer[0]; }
    }

    // The server is on this machine: only its addresses reach it.
    public static bool ConnectToMaster(string masterServerAddress, int port, string appID, string gameVersion)
    {
        if (connectedAndReady)
            return false;
        if (masterServerAddress == "127.0.0.1" || masterServerAddress == "localhost")
            PhotonServer.Post(() =>
            {
                connectedAndReady = true;
                PhotonServer.Send(b => b.OnConnectedToMaster());
            });
        else
            PhotonServer.Post(() => PhotonServer.Send(b => b.OnFailedToConnectToPhoton(DisconnectCause.ExceptionOnConnect)));
        return true;
    }

    // The cloud can't be reached from here.
    public static bool ConnectToBestCloudServer(string gameVersion)
    {
        if (connectedAndReady)
            return false;
        PhotonServer.Post(() => PhotonServer.Send(b => b.OnFailedToConnectToPhoton(DisconnectCause.ExceptionOnConnect)));
        return true;
    }

    // Leaves the room and the server at once; answers not yet delivered are dropped.
    public static void Disconnect()
    {
        if (room != null)
            LeaveServerRoom();
        insideLobby = false;
        connectedAndReady = false;
        PhotonServer.Cancel();
    }

    public static bool JoinLobby()
    {
        return JoinLobby(null);
    }

    public static bool JoinLobby(TypedLobby typedLobby)
    {
        if (!connectedAndReady || room != null)
            return false;
        PhotonServer.Post(() =>
        {
            insideLobby = true;
            PhotonServer.Send(b => b.OnJoinedLobby());
            PhotonServer.Send(b => b.OnReceivedRoomListUpdate());
        });
        return true;
    }

    // The rooms on the server, with the properties they list in the lobby.
    public static RoomInfo[] GetRoomList()
    {
        List<RoomInfo> list = new List<RoomInfo>();
        if (connectedAndReady)
            foreach (Room r in PhotonServer.rooms)
                list.Add(r.Listing());
        return list.ToArray();
    }

    public static bool CreateRoom(string roomName, RoomOptions roomOptions, TypedLobby typedLobby)
    {
        if (!connectedAndReady || room != null)
            return false;
        PhotonServer.Post(() =>
        {
            if (PhotonServer.Find(roomName) != null)
            {
                PhotonServer.Send(b => b.OnPhotonCreateRoomFailed(new object[] { (short)32766, "A game with the specified id already exist." }));
                return;
            }
            Room created = new Room(roomName, roomOptions != null ? roomOptions.MaxPlayers : (byte)0);
            PhotonServer.rooms.Add(created);
            EnterServerRoom(created);
            PhotonServer.Send(b => b.OnCreatedRoom());
            PhotonServer.Send(b => b.OnJoinedRoom());
        });
        return true;
    }

    // A room that is full or gone can't be joined (the game has no callback for it).
    public static bool JoinRoom(string roomName)
    {
        if (!connectedAndReady || room != null)
            return false;
        PhotonServer.Post(() =>
        {
            Room target = PhotonServer.Find(roomName);
            if (target == null || !target.HasSpace())
            {
                Debug.Log("PhotonNetwork.JoinRoom " + roomName + ": the room is full or gone");
                return;
            }
            EnterServerRoom(target);
            PhotonServer.Send(b => b.OnJoinedRoom());
        });
        return true;
    }

    public static bool JoinRandomRoom()
    {
        if (!connectedAndReady || room != null)
            return false;
        PhotonServer.Post(() =>
        {
            foreach (Room r in PhotonServer.rooms)
                if (r.HasSpace())
                {
                    EnterServerRoom(r);
                    PhotonServer.Send(b => b.OnJoinedRoom());
                    return;
                }
            PhotonServer.Send(b => b.OnPhotonRandomJoinFailed(new object[] { (short)32760, "No match found" }));
        });
        return true;
    }

    // After OnLeftRoom the client is back on the master server, which says so a frame later.
    public static bool LeaveRoom()
    {
        if (room == null)
            return false;
        PhotonServer.Post(() =>
        {
            LeaveServerRoom();
            PhotonServer.Send(b => b.OnLeftRoom());
            PhotonServer.Post(() => PhotonServer.Send(b => b.OnConnectedToMaster()));
        });
        return true;
    }

    static void EnterServerRoom(Room target)
    {
        target.Add(player);
        room = target;
        insideLobby = false;
    }

    // An empty room closes.
    static void LeaveServerRoom()
    {
        room.Remove(player);
        if (room.PlayerCount == 0)
            PhotonServer.rooms.Remove(room);
        room = null;
        player.ID = -1;
    }

    // No prefabs are shipped: a new object named after the prefab stands in for its copy.
    public static GameObject Instantiate(string prefabName, Vector3 position, Quaternion rotation, int group)
    {
        GameObject go = new GameObject(prefabName);
        go.transform.localPosition = position;
        return go;
    }

    public static void Destroy(GameObject targetGo)
    {
        Object.Destroy(targetGo);
    }

    // The players the server holds for a test load nothing.
    public static void LoadLevel(string levelName)
    {
        UnityEngine.SceneManagement.SceneManager.LoadScene(levelName);
    }
}
