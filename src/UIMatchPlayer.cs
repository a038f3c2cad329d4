using UnityEngine;

/// <summary>
/// The window shown while a random match looks for an opponent. Once the room has its players it
/// starts loading the match: nothing else does.
/// </summary>
public class UIMatchPlayer : UIBaseWindow
{
    void Update()
    {
        if (JalveLioGM.Instance.gameStatus == JalveLioGM.GameStatus.PVP_PlayersEnough)
        {
            JalveLioGM.Instance.gameStatus = JalveLioGM.GameStatus.PVP_LoadingStart;
        }
    }
}
