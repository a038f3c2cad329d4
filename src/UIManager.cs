/*
 * Finds windows in the inspector-set windows array by each one's GetID. Every window with the id
 * is shown or deactivated, not just the first. GetInstance finds the scene's UIManager once and
 * caches it in a static field.
 */
using UnityEngine;

/// <summary>
/// Shows and closes the scene's popup windows by their WindowID.
/// </summary>
public class UIManager : MonoBehaviour
{
    private static UIManager instance;

    public UIBaseWindow[] windows;

    [HideInInspector]
    public bool IsBoxMessengeShow;

    public static UIManager GetInstance()
    {
        if (instance == null)
        {
            instance = FindObjectOfType(typeof(UIManager)) as UIManager;
        }
        return instance;
    }

    public void ShowWindow(UIResourceDefine.WindowID id)
    {
        for (int i = 0; i < windows.Length; i++)
        {
            if (windows[i].GetID == id)
            {
                windows[i].ShowWindow();
            }
        }
    }

    public void CloseMessageBox(UIResourceDefine.WindowID id)
    {
        for (int i = 0; i < windows.Length; i++)
        {
            if (windows[i].GetID == id)
            {
                NGUITools.SetActive(windows[i].gameObject, false);
            }
        }
        // Cleared even when no window matched the id.
        IsBoxMessengeShow = false;
    }
}
