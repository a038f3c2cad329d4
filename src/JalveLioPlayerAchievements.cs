/*
 * Tracks one player's progress on one achievement, keyed by playerID and achievementsID.
 */
using System;

[Serializable]
public class JalveLioPlayerAchievements
{
    public int id;
    public string prj;
    public float version;
    public int playerID;
    public int achievementsID;
    public bool isAchievementsUnlock;
    public bool isRewardGot;
    public int curProgress;
}
