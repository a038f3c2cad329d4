// Stand-in for NGUI's widgets (the library can't be had here): what the screens set and read.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public float alpha = 1f;
}

public class UILabel : UIWidget
{
    public string text = string.Empty;
}

public class UISprite : UIWidget
{
    public string spriteName = string.Empty;
}

public class UITexture : UIWidget
{
    public Texture mainTexture;
}

public class UIButton : MonoBehaviour
{
    public bool isEnabled = true;
}

public class UISlider : MonoBehaviour
{
}

public class UIInput : MonoBehaviour
{
    public UILabel label;
    public string value = string.Empty;
}

public static class NGUITools
{
    public static void SetActive(GameObject go, bool state)
    {
        go.SetActive(state);
    }
}

// No localization file ships, so every key answers itself, as NGUI does for a key it lacks.
public static class Localization
{
    public static string language = "English";

    public static string Get(string key)
    {
        return key;
    }
}
