/*
 * Seeds an achievement table for the "shooting" project. A serializable holder exposes one public
 * list of JalveLioPlayerAchievements rows, and its one method writes a fixed set of default rows
 * into that list. Every seeded row carries the same prj, version and playerID values, so the rows
 * differ only in id and achievementsID. The class reads nothing, checks nothing and keeps no state
 * beyond the list. The result therefore depends on what the list already held: rows present before
 * the call stay ahead of the new ones.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

/// <summary>
/// Holds the starting achievement state for one profile. The list is public and starts out empty,
/// so it has no rows until addPlayerAchievements is called.
/// </summary>
[Serializable]
public class KM_MyShootingPlayerAchievements
{
	/// <summary>
	/// Stays empty after construction; only addPlayerAchievements fills it.
	/// </summary>
	public List<JalveLioPlayerAchievements> PlayerAchievements = new List<JalveLioPlayerAchievements>();

	/// <summary>
	/// Appends 34 starting rows to PlayerAchievements: none unlocked, no reward taken, progress
	/// zero. The list is never cleared first, so a second call leaves 68 rows with every id
	/// repeated twice.
	/// </summary>
	public void addPlayerAchievements()
	{
		// Each row keeps id equal to achievementsID, running 1 to 34 with no gaps, so a row's
		// position in the list is always its id minus one. Adding or removing a row must keep both
		// columns in step, or lookups that rely on either value will drift apart.
		PlayerAchievements.Add (new JalveLioPlayerAchievements (){ id = 1, prj = "shooting", version = 3f, playerID = -1, achievementsID = 1, isAchievementsUnlock = false, isRewardGot = false, curProgress = 0 });
		// On a list that was empty before the call, this row lands at index 1. After a second call
		// on the same instance, its copy lands at index 35, because the second batch of 34 rows
		// starts at index 34.
		PlayerAchievements.Add (new JalveLioPlayerAchievements (){ id = 2, prj = "shooting", version = 3f, playerID = -1, achievementsID = 2, isAchievementsUnlock = false, isRewardGot = false, curProgress = 0 });
		PlayerAchievements.Add (new JalveLioPlayerAchievements (){ id = 3, prj = "shooting", version = 3f, playerID = -1, achievementsID = 3, isAchievementsUnlock = false, isRewardGot = false, curProgress = 0 });
		PlayerAchievements.Add (new JalveLioPlayerAchievements (){ id = 4, prj = "shooting", version = 3f, playerID = -1, achievementsID = 4, isAchievementsUnlock = false, isRewardGot = false, curProgress = 0 });
		PlayerAchievements.Add (new JalveLioPlayerAchievements (){ id = 5, prj = "shooting", version = 3f, playerID = -1, achievementsID = 5, isAchievementsUnlock = false, isRewardGot = false, curProgress = 0 });
		PlayerAchievements.Add (new JalveLioPlayerAchievements (){ id = 6, prj = "shooting", version = 3f, playerID = -1, achievementsID = 6, isAchievementsUnlock = false, isRewardGot = false, curProgress = 0 });
		PlayerAchievements.Add (new JalveLioPlayerAchievements (){ id = 7, prj = "shooting", version = 3f, playerID = -1, achievementsID = 7, isAchievementsUnlock = false, isRewardGot = false, curProgress = 0 });
		PlayerAchievements.Add (new JalveLioPlayerAchievements (){ id = 8, prj = "shooting", version = 3f, playerID = -1, achievementsID = 8, isAchievementsUnlock = false, isRewardGot = false, curProgress = 0 });
		PlayerAchievements.Add (new JalveLioPlayerAchievements (){ id = 9, prj = "shooting", version = 3f, playerID = -1, achievementsID = 9, isAchievementsUnlock = false, isRewardGot = false, curProgress = 0 });
		// Every field except id and achievementsID is a literal copy of the first row's values.
		// There is no shared constant, so changing a common value such as version or prj means
		// editing each of the 34 lines by hand.
		PlayerAchievements.Add (new JalveLioPlayerAchievements (){ id = 10, prj = "shooting", version = 3f, playerID = -1, achievementsID = 10, isAchievementsUnlock = false, isRewardGot = false, curProgress = 0 });
		PlayerAchievements.Add (new JalveLioPlayerAchievements (){ id = 11, prj = "shooting", version = 3f, playerID = -1, achievementsID = 11, isAchievementsUnlock = false, isRewardGot = false, curProgress = 0 });
		PlayerAchievements.Add (new JalveLioPlayerAchievements (){ id = 12, prj = "shooting", version = 3f, playerID = -1, achievementsID = 12, isAchievementsUnlock = false, isRewardGot = false, curProgress = 0 });
		PlayerAchievements.Add (new JalveLioPlayerAchievements (){ id = 13, prj = "shooting", version = 3f, playerID = -1, achievementsID = 13, isAchievementsUnlock = false, isRewardGot = false, curProgress = 0 });
		PlayerAchievements.Add (new JalveLioPlayerAchievements (){ id = 14, prj = "shooting", version = 3f, playerID = -1, achievementsID = 14, isAchievementsUnlock = false, isRewardGot = false, curProgress = 0 });
		PlayerAchievements.Add (new JalveLioPlayerAchievements (){ id = 15, prj = "shooting", version = 3f, playerID = -1, achievementsID = 15, isAchievementsUnlock = false, isRewardGot = false, curProgress = 0 });
		PlayerAchievements.Add (new JalveLioPlayerAchievements (){ id = 16, prj = "shooting", version = 3f, playerID = -1, achievementsID = 16, isAchievementsUnlock = false, isRewardGot = false, curProgress = 0 });
		// The flags and progress are set explicitly to their starting values. Nothing in this
		// class compares curProgress against a target or sets isAchievementsUnlock or isRewardGot
		// to true, so each row keeps these values until its fields are changed after seeding.
		PlayerAchievements.Add (new JalveLioPlayerAchievements (){ id = 17, prj = "shooting", version = 3f, playerID = -1, achievementsID = 17, isAchievementsUnlock = false, isRewardGot = false, curProgress = 0 });
		PlayerAchievements.Add (new JalveLioPlayerAchievements (){ id = 18, prj = "shooting", version = 3f, playerID = -1, achievementsID = 18, isAchievementsUnlock = false, isRewardGot = false, curProgress = 0 });
		PlayerAchievements.Add (new JalveLioPlayerAchievements (){ id = 19, prj = "shooting", version = 3f, playerID = -1, achievementsID = 19, isAchievementsUnlock = false, isRewardGot = false, curProgress = 0 });
		PlayerAchievements.Add (new JalveLioPlayerAchievements (){ id = 20, prj = "shooting", version = 3f, playerID = -1, achievementsID = 20, isAchievementsUnlock = false, isRewardGot = false, curProgress = 0 });
		PlayerAchievements.Add (new JalveLioPlayerAchievements (){ id = 21, prj = "shooting", version = 3f, playerID = -1, achievementsID = 21, isAchievementsUnlock = false, isRewardGot = false, curProgress = 0 });
		// playerID is -1 on every row here, so the seeded rows cannot be told apart by playerID.
		// Only id or achievementsID distinguishes one row from another.
		PlayerAchievements.Add (new JalveLioPlayerAchievements (){ id = 22, prj = "shooting", version = 3f, playerID = -1, achievementsID = 22, isAchievementsUnlock = false, isRewardGot = false, curProgress = 0 });
		PlayerAchievements.Add (new JalveLioPlayerAchievements (){ id = 23, prj = "shooting", version = 3f, playerID = -1, achievementsID = 23, isAchievementsUnlock = false, isRewardGot = false, curProgress = 0 });
		PlayerAchievements.Add (new JalveLioPlayerAchievements (){ id = 24, prj = "shooting", version = 3f, playerID = -1, achievementsID = 24, isAchievementsUnlock = false, isRewardGot = false, curProgress = 0 });
		PlayerAchievements.Add (new JalveLioPlayerAchievements (){ id = 25, prj = "shooting", version = 3f, playerID = -1, achievementsID = 25, isAchievementsUnlock = false, isRewardGot = false, curProgress = 0 });
		PlayerAchievements.Add (new JalveLioPlayerAchievements (){ id = 26, prj = "shooting", version = 3f, playerID = -1, achievementsID = 26, isAchievementsUnlock = false, isRewardGot = false, curProgress = 0 });
		// Within one call each id appears once. Uniqueness holds only per batch, because the
		// method never checks whether a row with the same id is already in the list.
		PlayerAchievements.Add (new JalveLioPlayerAchievements (){ id = 27, prj = "shooting", version = 3f, playerID = -1, achievementsID = 27, isAchievementsUnlock = false, isRewardGot = false, curProgress = 0 });
		PlayerAchievements.Add (new JalveLioPlayerAchievements (){ id = 28, prj = "shooting", version = 3f, playerID = -1, achievementsID = 28, isAchievementsUnlock = false, isRewardGot = false, curProgress = 0 });
		PlayerAchievements.Add (new JalveLioPlayerAchievements (){ id = 29, prj = "shooting", version = 3f, playerID = -1, achievementsID = 29, isAchievementsUnlock = false, isRewardGot = false, curProgress = 0 });
		PlayerAchievements.Add (new JalveLioPlayerAchievements (){ id = 30, prj = "shooting", version = 3f, playerID = -1, achievementsID = 30, isAchievementsUnlock = false, isRewardGot = false, curProgress = 0 });
		PlayerAchievements.Add (new JalveLioPlayerAchievements (){ id = 31, prj = "shooting", version = 3f, playerID = -1, achievementsID = 31, isAchievementsUnlock = false, isRewardGot = false, curProgress = 0 });
		PlayerAchievements.Add (new JalveLioPlayerAchievements (){ id = 32, prj = "shooting", version = 3f, playerID = -1, achievementsID = 32, isAchievementsUnlock = false, isRewardGot = false, curProgress = 0 });
		PlayerAchievements.Add (new JalveLioPlayerAchievements (){ id = 33, prj = "shooting", version = 3f, playerID = -1, achievementsID = 33, isAchievementsUnlock = false, isRewardGot = false, curProgress = 0 });
		// This is the last row of the batch. After one call on an empty list, Count is 34 and this
		// row sits at index 33. Each further call adds another 34 rows, so while only this method
		// writes to the list, Count stays a multiple of 34 and this row's copies sit at indexes
		// 33, 67 and so on.
		PlayerAchievements.Add (new JalveLioPlayerAchievements (){ id = 34, prj = "shooting", version = 3f, playerID = -1, achievementsID = 34, isAchievementsUnlock = false, isRewardGot = false, curProgress = 0 });
	}
}
