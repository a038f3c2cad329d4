// Stand-in for Unity's assets, resources, audio and the platform's social UI (the engine can't be
// had here). The game ships no art or sound: a texture or clip is a blank placeholder with a name.
using System.IO;

namespace UnityEngine
{
    public class Texture : Object
    {
    }

    public class TextAsset : Object
    {
        public byte[] bytes;
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : MonoBehaviour
    {
        // The speaker prints what it plays.
        public void PlayOneShot(AudioClip clip, float volumeScale)
        {
            Debug.Log("AudioSource plays " + (clip == null ? "nothing" : clip.name) + " at " + volumeScale);
        }
    }

    public static class Resources
    {
        // Reads Resources/<path>.bytes beside the program, if the build ships it.
        public static Object Load(string path)
        {
            string file = Path.Combine(System.AppContext.BaseDirectory, "Resources", path + ".bytes");
            if (!File.Exists(file))
                return null;
            return new TextAsset { name = path, bytes = File.ReadAllBytes(file) };
        }

        public static void UnloadAsset(Object asset)
        {
        }

        public static void UnloadUnusedAssets()
        {
        }
    }

    public static class Social
    {
        public static void ShowAchievementsUI()
        {
            Debug.Log("Social.ShowAchievementsUI");
        }

        public static void ShowLeaderboardUI()
        {
            Debug.Log("Social.ShowLeaderboardUI");
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // As in Unity, the load is done at the start of the next frame.
        public static void LoadScene(string sceneName)
        {
            Debug.Log("LoadScene " + sceneName);
            EngineHost.pendingScene = sceneName;
        }
    }
}
