/// <summary>
/// The menu sounds; the values index AudioController.clips.
/// </summary>
public enum AudioName
{
	Button_Press,
	GetAchievement
}
