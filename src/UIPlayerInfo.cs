using UnityEngine;

/// <summary>
/// The player's name and head picture.
/// </summary>
public class UIPlayerInfo : MonoBehaviour
{
    public UILabel playerName;
    public UISprite headIcon;

    public void PlayerInfoShow()
    {
        JalveLioPlayerProfiles profile = JalveLioGM.Instance.dataGm.PlayerState.PlayerProfiles[0];
        playerName.text = profile.name;
        headIcon.spriteName = "head_" + profile.image;
    }
}
