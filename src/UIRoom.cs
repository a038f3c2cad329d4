using UnityEngine;

/// <summary>
/// The enter-room window (WindowId_EnterRoom), where a room match picks its room.
/// </summary>
public class UIRoom : UIBaseWindow
{
    public void Show(bool isShow)
    {
        NGUITools.SetActive(gameObject, isShow);
    }
}
