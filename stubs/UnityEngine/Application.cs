// Stand-in for Unity's Application, Time, Input and Debug (the engine can't be had here).
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Application
    {
        static string dataPath = Path.Combine(Path.GetTempPath(), "unity-persistent");

        // Not a Unity API: true once the game asked to quit. Code after Quit runs on, as in a Unity frame.
        public static bool isQuitRequested;
        // Not a Unity API: every address the game opened.
        public static List<string> openedURLs = new List<string>();

        // The host may set it before the game starts.
        public static string persistentDataPath
        {
            get
            {
                Directory.CreateDirectory(dataPath);
                return dataPath;
            }
            set { dataPath = value; }
        }

        public static void Quit()
        {
            Debug.Log("Application.Quit");
            isQuitRequested = true;
        }

        public static void OpenURL(string url)
        {
            Debug.Log("Application.OpenURL " + url);
            openedURLs.Add(url);
        }
    }

    public static class Time
    {
        public static float deltaTime;
        public static float time;
    }

    public enum KeyCode
    {
        Escape = 27
    }

    public static class Input
    {
        public static bool GetKeyDown(KeyCode key)
        {
            return EngineHost.down.Contains(key);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }
}
