/// <summary>
/// The last thing the Photon connection reported, as KM_Network records it. None must stay first:
/// it is the value KM_Network starts from and compares against.
/// </summary>
public enum NetworkStauts
{
    None,
    ConnectedToSever,
    DisconnectedToSever,
    ConnectedToMaster,
    JoinedLobby,
    RoomInfoUpdated,
    CreateRoomSuccess,
    CreateRoomFailed,
    RandomJoinFailed,
    JoinedRoom,
    JoinedRoomButCreateRoom,
    LeftRoom,
}
