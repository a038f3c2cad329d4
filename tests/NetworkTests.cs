/*
 * Drives the Photon client against a server running in the same process: World.Frames advances the
 * game so the client connects, enters the lobby, joins or creates rooms and, after a wait, brings
 * in an AI rival. Menu windows are built with Scene.Build and tapped with Scene.Tap, so each match
 * goes through the buttons a player uses, and asserts read JalveLioGM with its networkGm and
 * logicGm, PhotonNetwork and PlayerPrefs. Other players' rooms are opened straight on
 * PhotonServer, and handlers on EngineHost.SceneLoaded record which arena loads.
 */
using System;
using System.Collections.Generic;
using ExitGames.Client.Photon;
using UnityEngine;
using Xunit;

// Issue 6: the Photon session and the versus match, against the in-process server at 127.0.0.1.
public class NetworkTests
{
    // The game started (World.Boot), another player's room on the server if asked for, then
    // frames up to the room list, with gold for any entry cost.
    static JalveLioGM BootToLobby(bool withAlicesRoom = false, bool locked = false)
    {
        JalveLioGM gm = World.Boot();
        if (withAlicesRoom)
        {
            // The other room is opened before the frames run, so it is already in the lobby's room
            // list; its properties carry the keys the room rows read, spelled as the game spells
            // them.
            Hashtable props = new Hashtable { { "contry", "Spain" }, { "image", "4" }, { "name", "Alice" }, { "ispwd", locked }, { "pwd", locked ? "1234" : "" } };
            PhotonServer.OpenRoom("Alice", props, new[] { "contry", "image", "name", "pwd", "ispwd" }, 2);
        }
        // Ten frames take the client through connect and lobby join, as the first session test
        // asserts; 1000 gold covers the arena card's 100 entry cost.
        World.Frames(10);
        gm.dataGm.Gold = 1000;
        return gm;
    }

    // The main menu's part of a match: the arena card and the windows it opens.
    class Menu
    {
        public Pvpitem item;
        public UIMatchPlayer match;
        public UIRoom room;
        public UIShop shop;
    }

    static Menu BuildMenu()
    {
        Menu m = new Menu();
        // Windows start inactive and carry their window ids, so UIManager, which holds all three,
        // can open the one a button asks for.
        m.match = Scene.Build<UIMatchPlayer>(false, w => { w.windowID = UIResourceDefine.WindowID.WindowId_MathchPlayer; });
        m.room = Scene.Build<UIRoom>(false, w => { w.windowID = UIResourceDefine.WindowID.WindowId_EnterRoom; });
        m.shop = Scene.Build<UIShop>(false, w => { w.windowID = UIResourceDefine.WindowID.WindowId_Shop; });
        Scene.Build<UIManager>(true, u => { u.windows = new UIBaseWindow[] { m.match, m.room, m.shop }; });
        m.item = Scene.Build<Pvpitem>(true, p =>
        {
            // All three buttons share Pvpitem_Event, which tells them apart: random and room only
            // choose a mode, and start acts on the chosen one.
            UIEventListener.Get(p.btnStart).onClick += p.Pvpitem_Event;
            UIEventListener.Get(p.btnRandom).onClick += p.Pvpitem_Event;
            UIEventListener.Get(p.btnRoom).onClick += p.Pvpitem_Event;
        });
        // The third arena, entry cost 100.
        m.item.Init(200, true, new Texture { name = "Okinawa cherry tree" }, 2);
        return m;
    }

    // Random + start on the arena card; the arena's scene holds a JalveLioGameController.
    static void StartRandomMatch(List<string> loaded)
    {
        Menu m = BuildMenu();
        // Each scene load is recorded and gets a JalveLioGameController, as the arena's scene
        // holds one.
        EngineHost.SceneLoaded += name =>
        {
            loaded.Add(name);
            Scene.Build<JalveLioGameController>();
        };
        // Random then start tries a random join; with no open room the client creates its own and
        // waits there.
        Scene.Tap(m.item.btnRandom);
        Scene.Tap(m.item.btnStart);
        World.Frames(10);
    }

    [Fact]
    public void Session_BootReachesMasterLobbyAndRoomList()
    {
        JalveLioGM gm = BootToLobby(true);

        // After boot the client is in the lobby with PVP_Suspend, and the other room is the single
        // entry in roomInfo.
        Assert.True(gm.networkGm.isNetworkConnected);
        Assert.True(PhotonNetwork.insideLobby);
        Assert.Equal(JalveLioGM.GameStatus.PVP_Suspend, gm.gameStatus);
        Assert.Equal("Alice", Assert.Single(gm.networkGm.network.roomInfo).Name);
    }

    [Fact]
    public void Session_AddressNotOnThisMachine_StaysDisconnected()
    {
        JalveLioGM gm = World.Boot();
        // A name under the reserved .invalid domain never resolves, so forty frames pass with no
        // connection and no room list.
        gm.networkGm.network.serverAddress = "archery-server.invalid";
        World.Frames(40);

        Assert.False(gm.networkGm.isNetworkConnected);
        Assert.False(PhotonNetwork.connectedAndReady);
        Assert.Null(gm.networkGm.network.roomInfo);
    }

    [Fact]
    public void Session_JoinAfterAFailedRandomJoin_IsAJoinNotACreatedRoom()
    {
        KM_NetworkCostom network = BootToLobby().networkGm.network;
        // With no rooms open the random join fails within one frame; once a named room exists,
        // joining it must move the status on to JoinedRoom in that room rather than stay at the
        // failure or make a room of its own.
        network.joinRandomRoom();
        World.Frames(1);
        Assert.Equal(NetworkStauts.RandomJoinFailed, network.GetNetworkStauts());

        PhotonServer.OpenRoom("Alice", new Hashtable(), new string[0], 2);
        network.joinRoom("Alice");
        World.Frames(1);
        Assert.Equal("Alice", PhotonNetwork.room.Name);
        Assert.Equal(NetworkStauts.JoinedRoom, network.GetNetworkStauts());
    }

    [Fact]
    public void PvpEntry_ButtonsSetModeAndStartOpensTheRightWindow()
    {
        JalveLioGM gm = BootToLobby();
        Menu m = BuildMenu();

        // The room button picks PVP in room mode and stores 1 under PVP_JoinedRoomType; start then
        // opens the enter-room window and joins nothing.
        Scene.Tap(m.item.btnRoom);
        Assert.Equal(GameMode.PVP, gm.gameMode);
        Assert.Equal(PVP_GameMode.PVP_Room, gm.logicGm.pvpGameMode);
        Assert.Equal(1, PlayerPrefs.GetInt("PVP_JoinedRoomType", -1));
        Scene.Tap(m.item.btnStart);
        Assert.True(m.room.gameObject.activeSelf);
        Assert.False(m.match.gameObject.activeSelf);
        Assert.Null(PhotonNetwork.room);

        // Random stores 0; start opens the matching window and tries a random join, which fails on
        // an empty server, and with 1000 gold the shop stays shut.
        Scene.Tap(m.item.btnRandom);
        Assert.Equal(PVP_GameMode.PVP_Random, gm.logicGm.pvpGameMode);
        Assert.Equal(0, PlayerPrefs.GetInt("PVP_JoinedRoomType", -1));
        Scene.Tap(m.item.btnStart);
        Assert.True(m.match.gameObject.activeSelf);
        World.Frames(1);
        Assert.Equal(NetworkStauts.RandomJoinFailed, gm.networkGm.network.GetNetworkStauts());
        Assert.False(m.shop.gameObject.activeSelf);
    }

    [Fact]
    public void PvpEntry_TooLittleGold_OpensTheShop()
    {
        JalveLioGM gm = BootToLobby();
        // 99 gold is one short of the 100 entry cost, so start opens the shop instead; shopType is
        // preset to 3 to show the card resets it to 0, and no room appears even after three
        // frames.
        gm.dataGm.Gold = 99;
        Menu m = BuildMenu();
        UIShop.shopType = 3;

        Scene.Tap(m.item.btnRandom);
        Scene.Tap(m.item.btnStart);

        Assert.True(m.shop.gameObject.activeSelf);
        Assert.Equal(0, UIShop.shopType);
        Assert.False(m.match.gameObject.activeSelf);
        World.Frames(3);
        Assert.Null(PhotonNetwork.room);
    }

    [Fact]
    public void RandomMatch_NobodyJoins_CreatesRoomAddsAiAndLoadsTheArenaOnce()
    {
        JalveLioGM gm = BootToLobby();
        string myName = gm.dataGm.PlayerState.PlayerProfiles[0].name;
        List<string> loaded = new List<string>();

        // The random join fails, so the client creates a room named after the player, becomes
        // master client and is listed with that name; one player with ID 1 is inside and no arena
        // has loaded yet.
        StartRandomMatch(loaded);

        Assert.Equal(myName, PhotonNetwork.room.Name);
        Assert.True(PhotonNetwork.isMasterClient);
        Assert.True(gm.networkGm.isJoinedRoom);
        Assert.Equal(myName, PhotonNetwork.GetRoomList()[0].CustomProperties["name"]);
        Assert.Equal(1, Assert.Single(gm.networkGm.playersInfo).playerID);
        Assert.Empty(loaded);

        // 260 frames outlast the wait for a rival: nobody came, so an AI with ID 2 is added, the
        // arena at index 2 (the card's last Init argument) loads exactly once and play starts on
        // the player's turn 1.
        World.Frames(260);

        Assert.Equal(new[] { gm.dataGm.PvpData[2].mapType }, loaded.ToArray());
        Assert.Equal(GameMode.PVP_AI, gm.gameMode);
        Assert.Equal(2, gm.networkGm.playersInfo[1].playerID);
        Assert.Equal(JalveLioGM.GameStatus.PVP_GamimgWithAi, gm.gameStatus);
        Assert.True(gm.logicGm.isMyTurn);
        Assert.False(gm.logicGm.isAiTurn);
        Assert.Equal(1, gm.networkGm.curTurnDataPkg.curTurn);
    }

    [Fact]
    public void Turns_MyTurnGoesToTheAiAndComesBack()
    {
        JalveLioGM gm = BootToLobby();
        StartRandomMatch(new List<string>());
        World.Frames(260);
        JalveLioLogicGM logic = gm.logicGm;

        // Ending the player's turn with a score passes it at the next frame: the turn goes from 1
        // to 2 and to the AI's ID 2. The AI turn then lasts until isAiTurnOver is set, as five
        // idle frames show, and ending it makes turn 3 the player's again.
        logic.curTurnSocre = 9;
        logic.isMyTurnOver = true;
        World.Frames(1);

        Assert.Equal(2, gm.networkGm.curTurnDataPkg.curTurn);
        Assert.Equal(2, gm.networkGm.curTurnDataPkg.playerID);
        Assert.False(logic.isMyTurn);
        Assert.True(logic.isAiTurn);
        World.Frames(5);
        Assert.Equal(2, gm.networkGm.curTurnDataPkg.curTurn);

        logic.curTurnSocre = 7;
        logic.isAiTurnOver = true;
        World.Frames(1);

        Assert.Equal(3, gm.networkGm.curTurnDataPkg.curTurn);
        Assert.Equal(1, gm.networkGm.curTurnDataPkg.playerID);
        Assert.True(logic.isMyTurn);
        Assert.False(logic.isAiTurn);
    }

    // Alice's room as a row of the enter-room window, which the room button and start opened.
    static RoomItem RoomRow(JalveLioGM gm, out Menu m)
    {
        // The room button and start open the enter-room window the list belongs to; Hitmessenge is
        // built to show the password error.
        m = BuildMenu();
        Scene.Tap(m.item.btnRoom);
        Scene.Tap(m.item.btnStart);
        UIRoom window = m.room;
        UIRoomList list = Scene.Build<UIRoomList>(true, l => { l.uiroom = window; });
        Scene.Build<Hitmessenge>();
        // The row is filled from the single listed room's properties, read by the keys BootToLobby
        // wrote.
        Hashtable listed = Assert.Single(gm.networkGm.network.roomInfo).CustomProperties;
        UIRoomList.roomInfo info = new UIRoomList.roomInfo
        {
            roomMasterName = (string)listed["name"],
            roomMasterHead = (string)listed["image"],
            roomMasterCountry = (string)listed["contry"],
            isPasswordRoom = (bool)listed["ispwd"],
            roomPassword = (string)listed["pwd"],
        };
        RoomItem row = Scene.Build<RoomItem>(true, r => { r.input.label = new GameObject("inputLabel").AddComponent<UILabel>(); });
        row.InitRoomitem(info, list);
        return row;
    }

    [Fact]
    public void RoomEntry_PasswordRoom_WrongPasswordRefusedRightOneJoins()
    {
        JalveLioGM gm = BootToLobby(true, true);
        Menu m;
        RoomItem row = RoomRow(gm, out m);
        Assert.True(row.LockPassword.activeSelf);

        // A wrong password shows the error after a few frames, joins nothing and leaves the
        // enter-room window open.
        row.input.value = "0000";
        Scene.Tap(row.btnEnterRoom);
        World.Frames(3);
        Assert.Equal("Password Error!", Hitmessenge.Instance.messenge.text);
        Assert.Null(PhotonNetwork.room);
        Assert.True(m.room.gameObject.activeSelf);

        // The right one closes the window at the tap and joins after the frames; the room's owner
        // holds ID 1, so this client is player 2.
        row.input.value = "1234";
        Scene.Tap(row.btnEnterRoom);
        Assert.False(m.room.gameObject.activeSelf);
        World.Frames(3);
        Assert.Equal("Alice", PhotonNetwork.room.Name);
        Assert.Equal(2, PhotonNetwork.player.ID);
        Assert.True(gm.networkGm.isJoinedRoom);

        // Somebody is there: no AI joins after the wait.
        World.Frames(260);
        Assert.Equal(GameMode.PVP, gm.gameMode);
        Assert.Equal(2, Assert.Single(gm.networkGm.playersInfo).playerID);
    }

    [Fact]
    public void RoomEntry_OpenRoom_JoinsWithoutPassword()
    {
        JalveLioGM gm = BootToLobby(true);
        Menu m;
        RoomItem row = RoomRow(gm, out m);
        Assert.False(row.LockPassword.activeSelf);

        // With no password set the tap joins at once, with nothing typed in the input.
        Scene.Tap(row.btnEnterRoom);
        World.Frames(3);

        Assert.Equal("Alice", PhotonNetwork.room.Name);
        Assert.False(m.room.gameObject.activeSelf);
    }
}
