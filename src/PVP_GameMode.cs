/// <summary>
/// How a match finds its opponent: any open room, or a room chosen in the enter-room window.
/// </summary>
public enum PVP_GameMode
{
    PVP_Random,
    PVP_Room,
}
