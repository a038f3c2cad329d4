using UnityEngine;

/// <summary>
/// Counts its label's number from one value to another over duration seconds of frames.
/// </summary>
public class TweenText : MonoBehaviour
{
    public int from;
    public int to;
    public float duration = 1f;

    private UILabel label;
    private float elapsed;
    private bool playing;

    public void PlayForward()
    {
        label = GetComponent<UILabel>();
        label.text = from.ToString();
        elapsed = 0;
        playing = true;
    }

    void Update()
    {
        if (!playing)
            return;

        elapsed += Time.deltaTime;
        if (elapsed >= duration)
        {
            elapsed = duration;
            playing = false;
        }
        label.text = ((int)(from + (to - from) * elapsed / duration)).ToString();
    }
}
