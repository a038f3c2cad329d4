/// <summary>
/// What the player is playing: nothing yet (menus), a challenge level, a match against another
/// player, or a match against the computer when nobody joined the room.
/// </summary>
public enum GameMode
{
    None,
    PVE,
    PVP,
    PVP_AI,
}
