// Stand-in for the achievements and leaderboard service (no platform service here): prints each
// call and keeps the last points reported.
using UnityEngine;

public static class TelnebexSdkAchManager
{
    public static int LastPoints { get; private set; }

    static TelnebexSdkAchManager()
    {
        EngineHost.WorldReset += () => LastPoints = 0;
    }

    public static void InitAchAndLeadbolt()
    {
        Debug.Log("Achievements: init");
    }

    public static void GamePointsChanged(int newPoints)
    {
        Debug.Log("Achievements: points " + newPoints);
        LastPoints = newPoints;
    }
}
