using UnityEngine;

/// <summary>
/// The Loading scene's script: it loads the scene named before the Loading scene was opened.
/// </summary>
public class Loading : MonoBehaviour
{
    public static string NextSceneName;

    void Start()
    {
        UnityEngine.SceneManagement.SceneManager.LoadScene(NextSceneName);
    }
}
