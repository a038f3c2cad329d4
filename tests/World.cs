using System;
using System.IO;
using System.Reflection;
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

// The host's part for the screens: scenes are not written, so a test builds a screen's object
// inactive, gives each of its widget, button and tween fields an object of its own, wires the rest,
// then activates it, as a loaded scene would.
static class Scene
{
    public static T Build<T>(bool active = true, Action<T> wire = null) where T : MonoBehaviour, new()
    {
        GameObject go = new GameObject(typeof(T).Name);
        go.SetActive(false);
        T screen = go.AddComponent<T>();
        Fill(screen);
        if (wire != null)
            wire(screen);
        go.SetActive(active);
        return screen;
    }

    static void Fill(object target)
    {
        foreach (FieldInfo f in target.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            if (f.GetValue(target) == null)
                f.SetValue(target, Make(f.FieldType, f.Name));
    }

    static object Make(Type t, string name)
    {
        if (t == typeof(GameObject))
            return new GameObject(name);
        if (t == typeof(Transform))
            return new GameObject(name).transform;
        if (t.IsArray)
        {
            Array items = Array.CreateInstance(t.GetElementType(), 3);
            for (int i = 0; i < 3; i++)
                items.SetValue(Make(t.GetElementType(), name + i), i);
            return items;
        }
        if (t == typeof(TweenText) || typeof(Component).IsAssignableFrom(t) && t.Assembly == typeof(UILabel).Assembly)
        {
            GameObject go = new GameObject(name);
            if (t == typeof(TweenText))
                go.AddComponent<UILabel>();
            return typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(t).Invoke(go, null);
        }
        if (t.IsNested && t.IsSerializable && t.IsClass)
        {
            object part = Activator.CreateInstance(t);
            Fill(part);
            return part;
        }
        return null;
    }

    public static UIToggle[] Toggles(int count, Action<int> onChange)
    {
        UIToggle[] toggles = new UIToggle[count];
        for (int i = 0; i < count; i++)
        {
            int k = i;
            toggles[i] = new GameObject("toggle" + i).AddComponent<UIToggle>();
            toggles[i].onChange.Add(new EventDelegate(() => onChange(k)));
        }
        return toggles;
    }

    public static void Tap(GameObject button)
    {
        UIEventListener.Get(button).onClick(button);
    }

    // What the game prints while the action runs.
    public static string Output(Action action)
    {
        TextWriter old = Console.Out;
        StringWriter log = new StringWriter();
        Console.SetOut(log);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(old);
        }
        return log.ToString();
    }
}
