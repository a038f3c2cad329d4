// Stand-in for NGUI's events, toggles and tweens (the library can't be had here).
using System.Collections.Generic;
using UnityEngine;

public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);

    // What a tap on the object runs.
    public VoidDelegate onClick;

    public static UIEventListener Get(GameObject go)
    {
        UIEventListener listener = go.GetComponent<UIEventListener>();
        return listener != null ? listener : go.AddComponent<UIEventListener>();
    }
}

public class EventDelegate
{
    public delegate void Callback();

    Callback callback;

    public EventDelegate(Callback callback)
    {
        this.callback = callback;
    }

    // Replaces whatever the list held.
    public static void Set(List<EventDelegate> list, Callback callback)
    {
        list.Clear();
        list.Add(new EventDelegate(callback));
    }

    public static void Execute(List<EventDelegate> list)
    {
        foreach (EventDelegate d in list.ToArray())
            d.callback();
    }
}

public class UIToggle : MonoBehaviour
{
    public static UIToggle current;

    public bool startsActive;
    public List<EventDelegate> onChange = new List<EventDelegate>();
    bool state;

    // Setting it makes this toggle the current one and runs its onChange.
    public bool value
    {
        get { return state; }
        set
        {
            state = value;
            UIToggle previous = current;
            current = this;
            EventDelegate.Execute(onChange);
            current = previous;
        }
    }
}

// The base of the tweens: plays forward or back over duration seconds of engine frames, then runs
// onFinished.
public class UITweener : MonoBehaviour
{
    public float duration = 1f;
    public List<EventDelegate> onFinished = new List<EventDelegate>();
    float factor;
    int direction;

    public void PlayForward()
    {
        direction = 1;
    }

    public void PlayReverse()
    {
        direction = -1;
    }

    public void ResetToBeginning()
    {
        factor = 0;
    }

    void Update()
    {
        if (direction == 0)
            return;
        factor += direction * Time.deltaTime / duration;
        if (factor >= 1 || factor <= 0)
        {
            factor = factor >= 1 ? 1 : 0;
            direction = 0;
            EventDelegate.Execute(onFinished);
        }
    }
}

public class TweenPosition : UITweener
{
}

public class TweenScale : UITweener
{
}
