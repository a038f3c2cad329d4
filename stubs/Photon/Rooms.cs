// Stand-in for Photon's room and player types (Photon can't be had here): RoomInfo (a room as the
// lobby lists it), Room (the room one is in), PhotonPlayer, RoomOptions and TypedLobby.
using System.Collections.Generic;
using ExitGames.Client.Photon;

public class RoomInfo
{
    public string Name { get; internal set; }
    public int PlayerCount { get; internal set; }
    public byte MaxPlayers { get; internal set; }
    // In a lobby listing: only the properties the room lists in the lobby.
    public Hashtable CustomProperties { get; internal set; }
}

public class Room : RoomInfo
{
    internal List<PhotonPlayer> players = new List<PhotonPlayer>();
    string[] lobbyKeys = new string[0];
    int lastPlayerID;

    internal Room(string name, byte maxPlayers)
    {
        Name = name;
        MaxPlayers = maxPlayers;
        CustomProperties = new Hashtable();
    }

    public void SetCustomProperties(Hashtable propertiesToSet)
    {
        foreach (KeyValuePair<object, object> p in propertiesToSet)
            CustomProperties[p.Key] = p.Value;
    }

    public void SetPropertiesListedInLobby(string[] propsListedInLobby)
    {
        lobbyKeys = propsListedInLobby;
    }

    // MaxPlayers 0 is no limit.
    internal bool HasSpace()
    {
        return MaxPlayers == 0 || players.Count < MaxPlayers;
    }

    // Players get 1, 2, ... in the order they join; the first one left is the master client.
    internal void Add(PhotonPlayer player)
    {
        player.ID = ++lastPlayerID;
        players.Add(player);
        PlayerCount = players.Count;
    }

    internal void Remove(PhotonPlayer player)
    {
        players.Remove(player);
        PlayerCount = players.Count;
    }

    internal RoomInfo Listing()
    {
        Hashtable listed = new Hashtable();
        foreach (string key in lobbyKeys)
            if (CustomProperties.ContainsKey(key))
                listed[key] = CustomProperties[key];
        return new RoomInfo { Name = Name, PlayerCount = PlayerCount, MaxPlayers = MaxPlayers, CustomProperties = listed };
    }
}

public class PhotonPlayer
{
    // -1 outside a room.
    public int ID { get; internal set; }

    internal PhotonPlayer()
    {
        ID = -1;
    }
}

public class RoomOptions
{
    public byte MaxPlayers { get; set; }
}

public class TypedLobby
{
}
