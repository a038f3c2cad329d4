using UnityEngine;

/// <summary>
/// A short message over the screens, such as "Password Error!".
/// </summary>
public class Hitmessenge : MonoBehaviour
{
    public enum showtype
    {
        scale,
    }

    public static Hitmessenge Instance;

    public UILabel messenge;

    void Awake()
    {
        Instance = this;
    }

    public void ShowMessenge(showtype type, bool isStay, string text)
    {
        messenge.text = text;
    }
}
