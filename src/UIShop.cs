/// <summary>
/// The shop window (WindowId_Shop). shopType is the page it opens on; 0 is the gold page.
/// </summary>
public class UIShop : UIBaseWindow
{
    public static int shopType;
}
