/// <summary>
/// Names the popup windows that UIManager looks up by id, plus the type, show and collider modes
/// that UIBaseWindow.WindowData stores.
/// </summary>
public class UIResourceDefine
{
    public enum WindowID
    {
        WindowId_MathchPlayer,
        WindowId_EnterRoom,
        WindowId_Shop,
        WindowId_FreeReward,
        WindowId_LanguageSelect,
    }

    public enum UIWindowType
    {
        PopUp,
    }

    public enum UIWindowShowMode
    {
        DoNothing,
    }

    public enum UIWindowColliderMode
    {
        WithBg,
    }
}
