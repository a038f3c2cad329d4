/*
 * Holds a window's WindowID, which UIManager matches to show or close it. Awake calls the virtual
 * initWindowAwake for subclasses, and ShowWindow activates the game object. InitWindowData
 * replaces windowData with fresh settings that hold default values.
 */
using UnityEngine;

/// <summary>
/// A popup window that UIManager shows and closes by its windowID.
/// </summary>
public class UIBaseWindow : MonoBehaviour
{
    public class WindowData
    {
        public UIResourceDefine.UIWindowType uiwindowtype;
        public UIResourceDefine.UIWindowShowMode uiwindowshowmode;
        public UIResourceDefine.UIWindowColliderMode uiwindowcollidermode;
    }

    public UIResourceDefine.WindowID windowID;

    [HideInInspector]
    public WindowData windowData;

    public UIResourceDefine.WindowID GetID
    {
        get { return windowID; }
    }

    void Awake()
    {
        initWindowAwake();
    }

    public virtual void initWindowAwake()
    {
    }

    public virtual void InitWindowData()
    {
        windowData = new WindowData();
    }

    public void AddBtnDelegateEvent(GameObject btn, UIEventListener.VoidDelegate callback)
    {
        // Adds to the button's onClick, so each call stacks one more handler.
        UIEventListener.Get(btn).onClick += callback;
    }

    public virtual void ShowWindow()
    {
        NGUITools.SetActive(gameObject, true);
    }
}
