using UnityEngine;

public class UISetting : MonoBehaviour
{
    /// <summary>
    /// Applies the profile's language.
    /// </summary>
    public void Setlanguage()
    {
        Localization.language = JalveLioGM.Instance.dataGm.PlayerState.PlayerProfiles[0].language;
    }
}
