/*
 * Holds one player's profile: identity, currencies, level and experience, match statistics and
 * current selections.
 */
using System;

[Serializable]
public class JalveLioPlayerProfiles
{
    public int id;
    public string prj;
    public float version;
    public int playerID;
    public string name;
    public string country;
    public string language;
    public int age;
    public string sex;
    public int image;
    public int xp;
    public int level;
    public int gold;
    public int diamond;
    public int star;
    public int vip;
    public int rank;
    public string title;
    public int winMatchs;
    public int totalMatch;
    /// <summary>
    /// winPercentage is kept beside winMatchs and totalMatch, and nothing here recomputes it from
    /// them.
    /// </summary>
    public float winPercentage;
    public int currentBiglevel;
    /// <summary>
    /// pointID refers to a stage, the same key JalveLioPlayerPoints uses.
    /// </summary>
    public int pointID;
    public int currentBowIndex;
    public int currentArrowIndex;
    public int currentSightIndex;
}
