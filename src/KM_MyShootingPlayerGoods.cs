/*
 * Seeds an equipment table for the "shooting" project. A serializable holder exposes one public
 * list of JalveLioPlayerGoods rows, and its one method writes a fixed catalogue of default rows
 * grouped by the equipment string. Within each group only the first row starts unlocked, so one
 * call on an empty list yields three unlocked rows, at goodsID 1, 20 and 32, one per kind. Every
 * row repeats the same prj, version and playerID values, and nothing is read or checked first, so
 * any existing list contents stay ahead of the new rows.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

/// <summary>
/// Holds the starting equipment state for one profile. The public list starts out empty and only
/// addPlayerGoods fills it.
/// </summary>
[Serializable]
public class KM_MyShootingPlayerGoods
{
	/// <summary>
	/// The field initializer runs on construction, so each new instance holds a non-null list and
	/// addPlayerGoods can call Add straight away. As a public field, the list can also be assigned
	/// or edited directly from outside the class.
	/// </summary>
	public List<JalveLioPlayerGoods> PlayerGoods = new List<JalveLioPlayerGoods>();

	/// <summary>
	/// Appends 41 starting rows to PlayerGoods, each at goodLevel 0. The list is not cleared first,
	/// so calling this twice repeats every id and gives a second unlocked item of each kind.
	/// </summary>
	public void addPlayerGoods()
	{
		// goodsID equals id and runs 1 to 41 with no gaps, so the rows fall into three unbroken
		// runs by equipment: bows 1 to 19 (19 rows), arrow 20 to 31 (12 rows), bow sight 32 to 41
		// (10 rows). 19 + 12 + 10 gives the 41 rows.
		PlayerGoods.Add (new JalveLioPlayerGoods (){ id = 1, prj = "shooting", version = 3f, playerID = -1, goodsID = 1, equipment = "bows", isGoodUnlock = true, goodLevel = 0 });
		// The second bow and every later bow start locked. After one call on an empty list, bows
		// occupy indexes 0 to 18, so a bow with goodsID g sits at index g - 1; for example,
		// goodsID 2 is at index 1.
		PlayerGoods.Add (new JalveLioPlayerGoods (){ id = 2, prj = "shooting", version = 3f, playerID = -1, goodsID = 2, equipment = "bows", isGoodUnlock = false, goodLevel = 0 });
		PlayerGoods.Add (new JalveLioPlayerGoods (){ id = 3, prj = "shooting", version = 3f, playerID = -1, goodsID = 3, equipment = "bows", isGoodUnlock = false, goodLevel = 0 });
		PlayerGoods.Add (new JalveLioPlayerGoods (){ id = 4, prj = "shooting", version = 3f, playerID = -1, goodsID = 4, equipment = "bows", isGoodUnlock = false, goodLevel = 0 });
		PlayerGoods.Add (new JalveLioPlayerGoods (){ id = 5, prj = "shooting", version = 3f, playerID = -1, goodsID = 5, equipment = "bows", isGoodUnlock = false, goodLevel = 0 });
		PlayerGoods.Add (new JalveLioPlayerGoods (){ id = 6, prj = "shooting", version = 3f, playerID = -1, goodsID = 6, equipment = "bows", isGoodUnlock = false, goodLevel = 0 });
		PlayerGoods.Add (new JalveLioPlayerGoods (){ id = 7, prj = "shooting", version = 3f, playerID = -1, goodsID = 7, equipment = "bows", isGoodUnlock = false, goodLevel = 0 });
		PlayerGoods.Add (new JalveLioPlayerGoods (){ id = 8, prj = "shooting", version = 3f, playerID = -1, goodsID = 8, equipment = "bows", isGoodUnlock = false, goodLevel = 0 });
		PlayerGoods.Add (new JalveLioPlayerGoods (){ id = 9, prj = "shooting", version = 3f, playerID = -1, goodsID = 9, equipment = "bows", isGoodUnlock = false, goodLevel = 0 });
		// The equipment values are exact strings. Bows use the plural "bows", while the other
		// kinds are "arrow" and "bow sight", so grouping rows by this field only works with these
		// spellings exactly as written.
		PlayerGoods.Add (new JalveLioPlayerGoods (){ id = 10, prj = "shooting", version = 3f, playerID = -1, goodsID = 10, equipment = "bows", isGoodUnlock = false, goodLevel = 0 });
		PlayerGoods.Add (new JalveLioPlayerGoods (){ id = 11, prj = "shooting", version = 3f, playerID = -1, goodsID = 11, equipment = "bows", isGoodUnlock = false, goodLevel = 0 });
		PlayerGoods.Add (new JalveLioPlayerGoods (){ id = 12, prj = "shooting", version = 3f, playerID = -1, goodsID = 12, equipment = "bows", isGoodUnlock = false, goodLevel = 0 });
		PlayerGoods.Add (new JalveLioPlayerGoods (){ id = 13, prj = "shooting", version = 3f, playerID = -1, goodsID = 13, equipment = "bows", isGoodUnlock = false, goodLevel = 0 });
		PlayerGoods.Add (new JalveLioPlayerGoods (){ id = 14, prj = "shooting", version = 3f, playerID = -1, goodsID = 14, equipment = "bows", isGoodUnlock = false, goodLevel = 0 });
		PlayerGoods.Add (new JalveLioPlayerGoods (){ id = 15, prj = "shooting", version = 3f, playerID = -1, goodsID = 15, equipment = "bows", isGoodUnlock = false, goodLevel = 0 });
		PlayerGoods.Add (new JalveLioPlayerGoods (){ id = 16, prj = "shooting", version = 3f, playerID = -1, goodsID = 16, equipment = "bows", isGoodUnlock = false, goodLevel = 0 });
		// goodLevel is 0 on locked and unlocked rows alike, so an unlocked item starts at the same
		// level as a locked one. Only isGoodUnlock separates the two states at seeding time.
		PlayerGoods.Add (new JalveLioPlayerGoods (){ id = 17, prj = "shooting", version = 3f, playerID = -1, goodsID = 17, equipment = "bows", isGoodUnlock = false, goodLevel = 0 });
		PlayerGoods.Add (new JalveLioPlayerGoods (){ id = 18, prj = "shooting", version = 3f, playerID = -1, goodsID = 18, equipment = "bows", isGoodUnlock = false, goodLevel = 0 });
		PlayerGoods.Add (new JalveLioPlayerGoods (){ id = 19, prj = "shooting", version = 3f, playerID = -1, goodsID = 19, equipment = "bows", isGoodUnlock = false, goodLevel = 0 });
		// This is where arrows begin, so it is the second unlocked row.
		PlayerGoods.Add (new JalveLioPlayerGoods (){ id = 20, prj = "shooting", version = 3f, playerID = -1, goodsID = 20, equipment = "arrow", isGoodUnlock = true, goodLevel = 0 });
		// After one call on an empty list, arrows occupy indexes 19 to 30. A second call places
		// another arrow block at indexes 60 to 71, because that batch starts at index 41 and
		// arrows begin 19 rows into it.
		PlayerGoods.Add (new JalveLioPlayerGoods (){ id = 21, prj = "shooting", version = 3f, playerID = -1, goodsID = 21, equipment = "arrow", isGoodUnlock = false, goodLevel = 0 });
		PlayerGoods.Add (new JalveLioPlayerGoods (){ id = 22, prj = "shooting", version = 3f, playerID = -1, goodsID = 22, equipment = "arrow", isGoodUnlock = false, goodLevel = 0 });
		PlayerGoods.Add (new JalveLioPlayerGoods (){ id = 23, prj = "shooting", version = 3f, playerID = -1, goodsID = 23, equipment = "arrow", isGoodUnlock = false, goodLevel = 0 });
		PlayerGoods.Add (new JalveLioPlayerGoods (){ id = 24, prj = "shooting", version = 3f, playerID = -1, goodsID = 24, equipment = "arrow", isGoodUnlock = false, goodLevel = 0 });
		PlayerGoods.Add (new JalveLioPlayerGoods (){ id = 25, prj = "shooting", version = 3f, playerID = -1, goodsID = 25, equipment = "arrow", isGoodUnlock = false, goodLevel = 0 });
		PlayerGoods.Add (new JalveLioPlayerGoods (){ id = 26, prj = "shooting", version = 3f, playerID = -1, goodsID = 26, equipment = "arrow", isGoodUnlock = false, goodLevel = 0 });
		PlayerGoods.Add (new JalveLioPlayerGoods (){ id = 27, prj = "shooting", version = 3f, playerID = -1, goodsID = 27, equipment = "arrow", isGoodUnlock = false, goodLevel = 0 });
		PlayerGoods.Add (new JalveLioPlayerGoods (){ id = 28, prj = "shooting", version = 3f, playerID = -1, goodsID = 28, equipment = "arrow", isGoodUnlock = false, goodLevel = 0 });
		// Of the 12 arrow rows, only goodsID 20 is unlocked. The other 11, including this one, all
		// start locked.
		PlayerGoods.Add (new JalveLioPlayerGoods (){ id = 29, prj = "shooting", version = 3f, playerID = -1, goodsID = 29, equipment = "arrow", isGoodUnlock = false, goodLevel = 0 });
		PlayerGoods.Add (new JalveLioPlayerGoods (){ id = 30, prj = "shooting", version = 3f, playerID = -1, goodsID = 30, equipment = "arrow", isGoodUnlock = false, goodLevel = 0 });
		PlayerGoods.Add (new JalveLioPlayerGoods (){ id = 31, prj = "shooting", version = 3f, playerID = -1, goodsID = 31, equipment = "arrow", isGoodUnlock = false, goodLevel = 0 });
		// This is where bow sights begin, so it is the last unlocked row. Everything from here
		// through goodsID 41 is a bow sight.
		PlayerGoods.Add (new JalveLioPlayerGoods (){ id = 32, prj = "shooting", version = 3f, playerID = -1, goodsID = 32, equipment = "bow sight", isGoodUnlock = true, goodLevel = 0 });
		PlayerGoods.Add (new JalveLioPlayerGoods (){ id = 33, prj = "shooting", version = 3f, playerID = -1, goodsID = 33, equipment = "bow sight", isGoodUnlock = false, goodLevel = 0 });
		PlayerGoods.Add (new JalveLioPlayerGoods (){ id = 34, prj = "shooting", version = 3f, playerID = -1, goodsID = 34, equipment = "bow sight", isGoodUnlock = false, goodLevel = 0 });
		// Bow sights take the last 10 rows of a batch: indexes 31 to 40 after one call on an empty
		// list. At that point Count is 41.
		PlayerGoods.Add (new JalveLioPlayerGoods (){ id = 35, prj = "shooting", version = 3f, playerID = -1, goodsID = 35, equipment = "bow sight", isGoodUnlock = false, goodLevel = 0 });
		PlayerGoods.Add (new JalveLioPlayerGoods (){ id = 36, prj = "shooting", version = 3f, playerID = -1, goodsID = 36, equipment = "bow sight", isGoodUnlock = false, goodLevel = 0 });
		PlayerGoods.Add (new JalveLioPlayerGoods (){ id = 37, prj = "shooting", version = 3f, playerID = -1, goodsID = 37, equipment = "bow sight", isGoodUnlock = false, goodLevel = 0 });
		PlayerGoods.Add (new JalveLioPlayerGoods (){ id = 38, prj = "shooting", version = 3f, playerID = -1, goodsID = 38, equipment = "bow sight", isGoodUnlock = false, goodLevel = 0 });
		PlayerGoods.Add (new JalveLioPlayerGoods (){ id = 39, prj = "shooting", version = 3f, playerID = -1, goodsID = 39, equipment = "bow sight", isGoodUnlock = false, goodLevel = 0 });
		PlayerGoods.Add (new JalveLioPlayerGoods (){ id = 40, prj = "shooting", version = 3f, playerID = -1, goodsID = 40, equipment = "bow sight", isGoodUnlock = false, goodLevel = 0 });
		// This is the final row. Count grows by 41 per call, so it is 41 after one call and 82
		// after two. With two calls, goodsID 41 appears at indexes 40 and 81, and six rows in
		// total have isGoodUnlock set, two of each kind.
		PlayerGoods.Add (new JalveLioPlayerGoods (){ id = 41, prj = "shooting", version = 3f, playerID = -1, goodsID = 41, equipment = "bow sight", isGoodUnlock = false, goodLevel = 0 });
	}
}
