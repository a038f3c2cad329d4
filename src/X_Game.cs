/*
 * Keeps a search state and a touch flag. GetInstance finds the scene's X_Game once and caches it,
 * and SetState only stores the state.
 */
using UnityEngine;

public class X_Game : MonoBehaviour
{
    public enum GameState
    {
        None,
        State_Searching,
    }

    private static X_Game instance;

    public bool m_bIsTouch;

    public GameState m_eState;

    public static X_Game GetInstance()
    {
        if (instance == null)
        {
            instance = FindObjectOfType(typeof(X_Game)) as X_Game;
        }
        return instance;
    }

    public void SetState(GameState state)
    {
        m_eState = state;
    }
}
