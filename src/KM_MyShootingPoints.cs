using System.Collections.Generic;

public class KM_MyShootingPoints
{
    /// <summary>
    /// Starts as an empty list, so it can be iterated or added to before any data is loaded.
    /// </summary>
    public List<JalveLioPoints> Points = new List<JalveLioPoints>();

    /// <summary>
    /// Appends the 130 stages, ids 1 to 130 in order, as KM_MyShootingPlayerPoints numbers them:
    /// ids 1 to 10 are the versus arenas, one for each place; ids 11 to 130 the challenge levels,
    /// 12 small levels for each place in turn. Like the other tables, it never clears the list.
    /// </summary>
    public void addPoints()
    {
        string[] places = { "Training center", "Okinawa cherry tree", "Olympic village", "N Seoul Tower", "Royal hunting ground",
            "Elven habitat", "New York Park", "Battlefield", "Royal castle", "Hall of Fame" };

        // Each arena lies farther and windier than the one before and pays more; entering costs
        // half of goldTotal.
        for (int a = 0; a < JalveLioDefine.Num_BigLevel; a++)
        {
            Points.Add(new JalveLioPoints { id = a + 1, bigGameMode = "classicMulty", scence = places[a],
                smallGameMode = 0, targetDistance = 20 + 5 * a, targetSpeed = 0, windLevel = a,
                winnerXP = 40 + 20 * a, loserXP = 10 + 5 * a, goldTotal = 200 * (a + 1) });
        }

        // Five arrows of at most 10 rings each make 50, so the three star scores stay below it.
        // The last six small levels of a place move the target. A place opens with 24 stars per
        // place before it (or 10 diamonds per place); the first one is open from the start.
        for (int k = 0; k < JalveLioDefine.Num_BigLevel * JalveLioDefine.Num_smallLevel; k++)
        {
            int b = k / JalveLioDefine.Num_smallLevel;
            int s = k % JalveLioDefine.Num_smallLevel;
            Points.Add(new JalveLioPoints { id = 11 + k, bigGameMode = "chanllengeSingle", scence = places[b],
                bigPointUnlockStar = 24 * b, bigPointUnlockDiamond = 10 * b,
                smallGameMode = s < 6 ? 0 : 1, targetDistance = 10 + 2 * b + s, targetSpeed = s < 6 ? 0 : 1 + 0.2f * b,
                windLevel = b / 2 + s / 6, winnerXP = 20 + 5 * b, loserXP = 5 + b,
                star1UnlockLevel = 20 + k / 6, star2UnlockLevel = 25 + k / 6, star3UnlockLevel = 30 + k / 6,
                star1Gold = 50 + 10 * b, star2Gold = 100 + 20 * b, star3Gold = 150 + 30 * b });
        }
    }
}
