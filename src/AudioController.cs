using UnityEngine;

/// <summary>
/// The menus' speaker: one AudioSource and one clip per AudioName, in the enum's order, both set
/// in the inspector.
/// </summary>
public class AudioController : MonoBehaviour
{
	static AudioController instance;

	public AudioSource source;
	public AudioClip[] clips;

	void Awake ()
	{
		instance = this;
	}

	/// <summary>
	/// Plays the sound at the player's sound volume while the player has sound on. A scene
	/// without a speaker stays silent.
	/// </summary>
	public static void playSound (AudioName name)
	{
		if (instance != null && JalveLioGM.Instance.dataGm.isSounding) {
			instance.source.PlayOneShot (instance.clips [(int)name], JalveLioGM.Instance.dataGm.soundVolume);
		}
	}
}
