using System.IO;
using UnityEngine;
using Xunit;

// The engine's state is static: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The host's part in a test: a clean world with its own persistent data folder, and frames.
static class World
{
    public static string Fresh()
    {
        EngineHost.Reset();
        string folder = Path.Combine(Path.GetTempPath(), "archery-tests", Path.GetRandomFileName());
        Application.persistentDataPath = folder;
        return folder;
    }

    // Starts the game as a scene's first object does, with the network pointed at this machine.
    public static JalveLioGM Boot()
    {
        Fresh();
        JalveLioGM gm = JalveLioGM.Instance;
        gm.networkGm.network.serverAddress = "127.0.0.1";
        return gm;
    }

    public static void Frames(int count, float deltaTime = 0.1f)
    {
        for (int i = 0; i < count; i++)
            EngineHost.Frame(deltaTime);
    }
}
