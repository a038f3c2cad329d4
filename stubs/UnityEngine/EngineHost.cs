// The host's side of the engine stand-in (not a Unity API): what the Unity player does around the
// game's scripts, here called by the example and the tests.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class EngineHost
    {
        internal static HashSet<KeyCode> pressed = new HashSet<KeyCode>();
        internal static HashSet<KeyCode> down = new HashSet<KeyCode>();
        internal static string pendingScene;

        // Raised at the start of every frame, before Start and Update.
        public static event Action BeforeFrame;
        // Raised by Reset, so that the other stand-ins clear their own state.
        public static event Action WorldReset;
        // Raised once a scene is loaded: scenes are not written, the host builds what one holds.
        public static event Action<string> SceneLoaded;

        public static string ActiveScene { get; internal set; }

        // Runs one frame: a scene load asked for, frame time, Start, Update, then the coroutines.
        public static void Frame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            Time.time += deltaTime;
            down = pressed;
            pressed = new HashSet<KeyCode>();
            if (pendingScene != null)
                LoadPendingScene();
            if (BeforeFrame != null)
                BeforeFrame();
            Engine.RunFrame();
        }

        // The key is down during the next frame.
        public static void PressKey(KeyCode key)
        {
            pressed.Add(key);
        }

        // A clean world: no objects, no PlayerPrefs in memory, time 0.
        public static void Reset()
        {
            foreach (GameObject go in GameObject.all.ToArray())
                if (go.transform.parent == null)
                    go.DestroyWhole();
            GameObject.all.Clear();
            Engine.coroutines.Clear();
            PlayerPrefs.Forget();
            Application.isQuitRequested = false;
            Application.openedURLs.Clear();
            pressed.Clear();
            down.Clear();
            Time.time = 0;
            Time.deltaTime = 0;
            ActiveScene = null;
            pendingScene = null;
            SceneLoaded = null;
            if (WorldReset != null)
                WorldReset();
        }

        // Destroys all that DontDestroyOnLoad did not keep, then lets the host build the scene.
        static void LoadPendingScene()
        {
            string sceneName = pendingScene;
            pendingScene = null;
            foreach (GameObject go in GameObject.all.ToArray())
                if (go.transform.parent == null && !go.keptOnLoad)
                    go.DestroyWhole();
            ActiveScene = sceneName;
            if (SceneLoaded != null)
                SceneLoaded(sceneName);
        }
    }
}
