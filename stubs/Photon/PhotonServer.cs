// Stand-in for the Photon game server (no server can be reached here): an in-process object that
// holds the rooms and hands the client its answers one engine frame after the request, as a round
// trip to a server would. A test may open rooms on it as other players.
using System;
using System.Collections.Generic;
using ExitGames.Client.Photon;
using UnityEngine;

public static class PhotonServer
{
    internal static List<Room> rooms;
    static List<Action> pending;
    static int connection;

    static PhotonServer()
    {
        Clear();
        EngineHost.BeforeFrame += Deliver;
        EngineHost.WorldReset += Clear;
    }

    static void Clear()
    {
        rooms = new List<Room>();
        pending = new List<Action>();
        connection++;
    }

    // A room opened by another player, who stays in it (as master client, ID 1) and receives nothing.
    public static Room OpenRoom(string roomName, Hashtable customProps, string[] lobbyProps, int maxPlayers)
    {
        Room room = new Room(roomName, (byte)maxPlayers);
        room.Add(new PhotonPlayer());
        room.SetCustomProperties(customProps);
        room.SetPropertiesListedInLobby(lobbyProps);
        rooms.Add(room);
        return room;
    }

    internal static Room Find(string roomName)
    {
        foreach (Room r in rooms)
            if (r.Name == roomName)
                return r;
        return null;
    }

    // An answer to the client, delivered in the next frame.
    internal static void Post(Action answer)
    {
        pending.Add(answer);
    }

    // The client disconnected: its answers are dropped.
    internal static void Cancel()
    {
        pending = new List<Action>();
        connection++;
    }

    internal static void Send(Action<Photon.PunBehaviour> callback)
    {
        foreach (UnityEngine.Object o in UnityEngine.Object.FindObjectsOfType(typeof(Photon.PunBehaviour)))
            if (o != null)
                callback((Photon.PunBehaviour)o);
    }

    // What was posted in earlier frames; what the callbacks post waits for the next frame.
    static void Deliver()
    {
        List<Action> due = pending;
        pending = new List<Action>();
        int current = connection;
        foreach (Action answer in due)
            if (connection == current)
                answer();
    }
}
