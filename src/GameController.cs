/*
 * Routes the level and match panels' buttons to panel changes or scene loads. Every scene change
 * goes through the Loading scene: the target name is stored in the static Loading.NextSceneName,
 * and that scene's Start loads it. curDatalevel picks the current arena or level from GameVar's
 * indexes by the game mode.
 */
using UnityEngine;

/// <summary>
/// The level and match scenes' screen logic: the panels forward their buttons here.
/// </summary>
public class GameController : MonoBehaviour {

    public enum ButtonType
    {
        Prepare_ok,
        Pause_resume,
        Pause_restart,
        Pause_home,
        Gameover_home,
        Gameover_next,
        Gameover_restart,
    }

    public UIGamePrepare uiGamePrepare;
    public UIGamePlay uiGamePlay;
    public UIGamePause uiGamePause;

    public int scoreCurrent;

    public ControlMode controlmode;

    //加时赛
    public bool IsPvpOT;

    /// <summary>
    /// The arena's data in a match (PVP or PVP_AI), the level's otherwise.
    /// </summary>
    public DataLevel curDatalevel
    {
        get
        {
            if (JalveLioGM.Instance.gameMode == GameMode.PVP || JalveLioGM.Instance.gameMode == GameMode.PVP_AI)
            {
                return JalveLioGM.Instance.dataGm.PvpData[GameVar.PvpIndex];
            }
            return JalveLioGM.Instance.dataGm.LevelData[GameVar.LevelIndex];
        }
    }

    public void Event_Logic(ButtonType type)
    {
        switch (type)
        {
            case ButtonType.Prepare_ok:
                uiGamePrepare.Hide();
                uiGamePlay.Show();
                break;
            case ButtonType.Pause_resume:
                ShowPanel(UIPage.PANEL_GAME_PAUSED, false);
                break;
            case ButtonType.Pause_restart:
            case ButtonType.Gameover_restart:
                // A restart reloads the current map through Loading, whether it belongs to an
                // arena or a level.
                LoadThroughLoading(curDatalevel.mapType);
                break;
            case ButtonType.Gameover_next:
                // LevelIndex is raised first, so this lookup and the next scene's curDatalevel
                // both see the next level.
                GameVar.LevelIndex++;
                LoadThroughLoading(JalveLioGM.Instance.dataGm.LevelData[GameVar.LevelIndex].mapType);
                break;
            case ButtonType.Pause_home:
            case ButtonType.Gameover_home:
                LoadThroughLoading("MainMenu");
                break;
        }
    }

    public void ShowPanel(UIPage page, bool show)
    {
        // Only PANEL_GAME_PAUSED is handled; any other page is ignored.
        if (page == UIPage.PANEL_GAME_PAUSED)
        {
            if (show)
                uiGamePause.Show();
            else
                uiGamePause.Hide();
        }
    }

    void LoadThroughLoading(string sceneName)
    {
        // Must be set before the Loading scene loads, because that scene's Start reads it.
        Loading.NextSceneName = sceneName;
        UnityEngine.SceneManagement.SceneManager.LoadScene("Loading");
    }
}
