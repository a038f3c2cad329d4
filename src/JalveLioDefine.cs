/// <summary>
/// Holds game-wide constants, such as twelve points per big level, ten big levels, two PVP players
/// and twenty avatar images.
/// </summary>
class JalveLioDefine
{
    public const bool Debug = true;
    public const int PVP_maxPlayers = 2;
    public const int targetRadius = 61;
    public const int pointsNumPerBigLevel = 12;
    public const int Num_smallLevel = 12;
    public const int Num_BigLevel = 10;
    public const int Num_Image = 20;
    public const int WeigthRankNum = 12;
    public const int Min_Rings = 1;
   
}
