/// <summary>
/// Where KM_Network connects: the Photon cloud, the Photon server at its serverAddress, or nowhere.
/// </summary>
public enum NetworkMode
{
    Online,
    LAN,
    Offline,
}
