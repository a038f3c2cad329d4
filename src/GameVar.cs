using System.Collections.Generic;

/// <summary>
/// What one match hands from screen to screen.
/// </summary>
public class GameVar
{
	// The chosen arena, an index into JalveLioDataGM.GetPvPPoints and PvpData.
	public static int PvpIndex;
	// The chosen challenge level, an index into JalveLioDataGM.LevelData.
	public static int LevelIndex;
	// Each player's score per set of a versus match.
	public static List<int> My_SetScore = new List<int>();
	public static List<int> Opponent_SetScore = new List<int>();
}
