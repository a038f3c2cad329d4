/*
 * Holds one achievement definition row as public serializable fields: unlock condition, note and
 * reward.
 */
using System;

[Serializable]
public class JalveLioAchievements
{
    //成就表
    public int id;
    public string prj;
    public float version;
    public string unLockAchievementType;
    public int unLockAchievementLevel;
    public string achieveNote;
    public string rewardType;
    public int rewardNums;
}
