using System.Collections.Generic;

/// <summary>
/// The equipment table. Serializable like the other tables.
/// </summary>
[System.Serializable]
public class KM_MyShootingGoods
{
	/// <summary>
	/// Empty until addGoods runs; then the entry for id n sits at index n - 1.
	/// </summary>
	public List<JalveLioGoods> Goods = new List<JalveLioGoods>();

	/// <summary>
	/// Appends the 41 goods with the ids and kinds of KM_MyShootingPlayerGoods: bows 1 to 19,
	/// arrow 20 to 31, bow sight 32 to 41, all active. Within a kind each item starts stronger
	/// than the one before, each upgrade level adds to its stats, and price1 to price5 are the
	/// prices of the upgrades from levels 0 to 4. It never clears the list.
	/// </summary>
	public void addGoods ()
	{
		for (int id = 1; id <= 41; id++) {
			string kind = id < 20 ? "bows" : id < 32 ? "arrow" : "bow sight";
			// Rank of the item within its kind, from 0.
			int n = id < 20 ? id - 1 : id < 32 ? id - 20 : id - 32;
			float p = 10 + 5 * n;
			float t = 5 + 3 * n;
			int c = 100 * (n + 1);
			Goods.Add (new JalveLioGoods (){ id = id, equipment = kind, isActive = true,
				power0 = p, power1 = p + 1, power2 = p + 2, power3 = p + 3, power4 = p + 4, power5 = p + 5,
				stability0 = t, stability1 = t + 1, stability2 = t + 2, stability3 = t + 3, stability4 = t + 4, stability5 = t + 5,
				sight0 = p, sight1 = p + 2, sight2 = p + 4, sight3 = p + 6, sight4 = p + 8, sight5 = p + 10,
				price1 = c, price2 = 2 * c, price3 = 3 * c, price4 = 4 * c, price5 = 5 * c });
		}
	}
}
