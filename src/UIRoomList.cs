using UnityEngine;

/// <summary>
/// The list of open rooms in the enter-room window; each RoomItem shows one roomInfo.
/// </summary>
public class UIRoomList : MonoBehaviour
{
    /// <summary>
    /// One room as the lobby lists it, from the master's room properties.
    /// </summary>
    public class roomInfo
    {
        public string roomMasterName;
        public string roomMasterHead;
        public string roomMasterCountry;
        public bool isPasswordRoom;
        public string roomPassword;
    }

    public UIRoom uiroom;
}
