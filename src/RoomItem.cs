/*
 * Shows one room-list entry with the owner's name, head, country and a lock icon for password
 * rooms. On click it joins that room, first comparing the typed text with the stored password when
 * one is required.
 */
using UnityEngine;

public class RoomItem : MonoBehaviour {

	public UILabel RoomName;
	public GameObject LockPassword;
	public UISprite MasterHead;
	public UISprite MasterCountry;
	public UILabel MasterName;
	public GameObject btnEnterRoom;
    public UIRoomList uiroomlist;
    private string roomName;
    private bool IsNeedPassword = false;
    private string Password;

    public UIInput input;
    public void InitRoomitem(UIRoomList.roomInfo _roominfo,UIRoomList list)
    {
        uiroomlist = list;
        // The room is joined by this value, the owner's name, so it serves as the room name.
        roomName = _roominfo.roomMasterName;
        IsNeedPassword = _roominfo.isPasswordRoom;
        Password = _roominfo.roomPassword;

        input.label.text = string.Empty;
        LockPassword.SetActive(_roominfo.isPasswordRoom);
        MasterHead.spriteName = "head_"+_roominfo.roomMasterHead;
        MasterCountry.spriteName = _roominfo.roomMasterCountry+"_small";
        MasterName.text = _roominfo.roomMasterName;
        UIEventListener.Get(btnEnterRoom).onClick += EnterRoom_Click;
    }

    public void EnterRoom_Click(GameObject btn)
    {
        if(IsNeedPassword)
        {
            if(PasswordIsLegal())
            {
                JalveLioGM.Instance.networkGm.network.joinRoom(roomName);
                // After a join request, the room list's window is hidden.
                uiroomlist.uiroom.Show(false);
            }
            else
            {
                Hitmessenge.Instance.ShowMessenge(Hitmessenge.showtype.scale, false, "Password Error!");
            }
        }
        else
        {
            JalveLioGM.Instance.networkGm.network.joinRoom(roomName);
            uiroomlist.uiroom.Show(false);
        }
    }

    private bool PasswordIsLegal()
    {
        // An exact, case-sensitive comparison of the input's current value with the stored
        // password.
        return input.value.Equals(Password);
    }

}
