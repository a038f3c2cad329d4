using UnityEngine;

/// <summary>
/// The computer opponent that fills a room nobody else joined. It looks like a new guest player.
/// </summary>
public class JalveLioAiPlayer
{
    /// <summary>
    /// The AI always plays as player 2, the master (the room's creator) being player 1.
    /// </summary>
    public JalveLioPlayerProfiles CreateAiPlayer(int bigLevel)
    {
        string[] countries = JalveLioGM.Instance.dataGm.CountryName;

        JalveLioPlayerProfiles ai = new JalveLioPlayerProfiles();
        ai.playerID = 2;
        ai.id = Random.Range(1000000, 9990000);
        ai.name = "Guest" + (ai.id / 1000);
        ai.country = countries[Random.Range(0, countries.Length)];
        ai.image = Random.Range(1, JalveLioDefine.Num_Image);
        ai.level = bigLevel;
        ai.rank = -1;
        ai.title = "fresher";
        return ai;
    }
}
