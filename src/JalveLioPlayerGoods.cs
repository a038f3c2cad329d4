/*
 * Holds one player's unlock flag and level for one item, keyed by goodsID.
 */
using System;

[Serializable]
public class JalveLioPlayerGoods
{
    public int id;
    public string prj;
    public float version;
    public int playerID;
    public int goodsID;
    public string equipment;
    public bool isGoodUnlock;
    public int goodLevel;
}
