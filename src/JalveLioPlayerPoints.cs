/*
 * Holds one player's results on one stage, keyed by playerID and pointID.
 */
using System;

[Serializable]
public class JalveLioPlayerPoints
{
    public int id;
    public string prj;
    public float version;
    public int playerID;
    public int pointID;
    public bool isPointUnlock;
    public bool isPointNewRecord;
    public int pointRings;
    public int pointStars;
    public int pointRank;
}
