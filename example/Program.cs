using System;
using System.IO;
using UnityEngine;

// The engine's part: in Unity a scene's first object reads JalveLioGM.Instance, and the engine then
// runs frames until the game asks to quit.
static class Program
{
    const int MaxFrames = 300;

    static void Main(string[] args)
    {
        Application.persistentDataPath = args.Length > 0 ? args[0] : Path.Combine(Environment.CurrentDirectory, "player-data");

        JalveLioGM gm = JalveLioGM.Instance;
        gm.networkGm.network.serverAddress = "127.0.0.1";

        int frames = 0;
        while (!Application.isQuitRequested && frames < MaxFrames)
        {
            EngineHost.Frame(1f / 30f);
            frames++;
        }

        JalveLioPlayerProfiles p = gm.dataGm.PlayerState.PlayerProfiles[0];
        Console.WriteLine("Data folder: " + Application.persistentDataPath);
        Console.WriteLine("Player: " + p.name + ", country " + p.country + ", language " + p.language + ", gold " + p.gold + ", level " + p.level);
        Console.WriteLine("Frames run: " + frames);
        Console.WriteLine("Quit asked: " + (Application.isQuitRequested ? "yes" : "no"));
    }
}
