/// <summary>
/// The panels that GameController.ShowPanel can toggle; only the pause panel exists.
/// </summary>
public enum UIPage
{
    PANEL_GAME_PAUSED,
}
