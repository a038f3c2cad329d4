/*
 * Builds a fixed catalogue of 34 reward records for the shooting project and appends them, in id
 * order, to one public list. The records fall into four groups, told apart by their
 * unLockAchievementType string: nine single-player challenge unlocks (ids 1–9), ten PVP unlocks
 * (ids 10–19), ten PVP win-count steps (ids 20–29) and five XP steps (ids 30–34). Every record
 * carries prj "shooting", version 3.0 and a gold reward. The only state is the list, which
 * addAchievements fills.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

/// <summary>
/// The attribute lets serializers that require it store an instance together with its public
/// Achievements list.
/// </summary>
[System.Serializable]
public class KM_MyShootingAchievements {

	/// <summary>
	/// Starts empty on each new instance, and nothing here removes entries, so it holds whatever
	/// addAchievements has appended, in call order.
	/// </summary>
	public List<JalveLioAchievements> Achievements = new List<JalveLioAchievements>();

	/// <summary>
	/// Appends all 34 records with object initialisers and never clears the list first. A second
	/// call on a fresh instance therefore leaves 68 entries, with id 1 at positions 0 and 34. The
	/// single-player unlock group starts the method: every unlock record uses level 1, and its note
	/// names the place unlocked.
	/// </summary>
	public void addAchievements ()  
	{
		/****************************
		 * add achievements for shooting
		 ****************************/
		
		/* SinglePlayer unlockLevel
		 *  */
		Achievements.Add(new JalveLioAchievements(){id = 1, prj = "shooting", version = 3.0f, 
			unLockAchievementType = "unlockChanllengeSingleBigPoints",
			unLockAchievementLevel = 1, 
			achieveNote = "Unlock Chanllenge : Okinawa cherry tree",
			rewardType = "gold", rewardNums = 1000
		});		
		
		// Single-player unlock rewards climb in a 1-2-5 series: 1000, 2000, 5000, then 10000, and
		// so on up to 500000 for id 9.
		Achievements.Add(new JalveLioAchievements(){id = 2, prj = "shooting", version = 3.0f, 
			unLockAchievementType = "unlockChanllengeSingleBigPoints",
			unLockAchievementLevel = 1, 
			achieveNote = "Unlock Chanllenge : Olympic village",
			rewardType = "gold", rewardNums = 2000
		});	
		
		Achievements.Add(new JalveLioAchievements(){id = 3, prj = "shooting", version = 3.0f, 
			unLockAchievementType = "unlockChanllengeSingleBigPoints",
			unLockAchievementLevel = 1, 
			achieveNote = "Unlock Chanllenge : N Seoul Tower",
			rewardType = "gold", rewardNums = 5000
		});	
		
		Achievements.Add(new JalveLioAchievements(){id = 4, prj = "shooting", version = 3.0f, 
			unLockAchievementType = "unlockChanllengeSingleBigPoints",
			unLockAchievementLevel = 1, 
			achieveNote = "Unlock Chanllenge : Royal hunting ground",
			rewardType = "gold", rewardNums = 10000
		});	
		
		
		// Ids 5 to 9 continue the same series: 20000, 50000, 100000, 200000 and 500000.
		Achievements.Add(new JalveLioAchievements(){id = 5, prj = "shooting", version = 3.0f, 
			unLockAchievementType = "unlockChanllengeSingleBigPoints",
			unLockAchievementLevel = 1, 
			achieveNote = "Unlock Chanllenge : Elven habitat",
			rewardType = "gold", rewardNums = 20000
		});	
		
		Achievements.Add(new JalveLioAchievements(){id = 6, prj = "shooting", version = 3.0f, 
			unLockAchievementType = "unlockChanllengeSingleBigPoints",
			unLockAchievementLevel = 1, 
			achieveNote = "Unlock Chanllenge : New York Park",
			rewardType = "gold", rewardNums = 50000
		});
		
		Achievements.Add(new JalveLioAchievements(){id = 7, prj = "shooting", version = 3.0f, 
			unLockAchievementType = "unlockChanllengeSingleBigPoints",
			unLockAchievementLevel = 1, 
			achieveNote = "Unlock Chanllenge : Battlefield",
			rewardType = "gold", rewardNums = 100000
		});
		
		Achievements.Add(new JalveLioAchievements(){id = 8, prj = "shooting", version = 3.0f, 
			unLockAchievementType = "unlockChanllengeSingleBigPoints",
			unLockAchievementLevel = 1, 
			achieveNote = "Unlock Chanllenge : Royal castle",
			rewardType = "gold", rewardNums = 200000
		});
		
		// Id 9 closes the single-player group; the next record switches the type string to
		// unlockClassicMultyBigPoints for the PVP unlock group.
		Achievements.Add(new JalveLioAchievements(){id = 9, prj = "shooting", version = 3.0f, 
			unLockAchievementType = "unlockChanllengeSingleBigPoints",
			unLockAchievementLevel = 1, 
			achieveNote = "Unlock Chanllenge : Hall of Fame",
			rewardType = "gold", rewardNums = 500000
		});
		
		/* MultiPlayer unlockLevel
		 *  */
		Achievements.Add(new JalveLioAchievements(){id = 10, prj = "shooting", version = 3.0f, 
			unLockAchievementType = "unlockClassicMultyBigPoints",
			unLockAchievementLevel = 1, 
			achieveNote = "Unlock PVP : Training center",
			rewardType = "gold", rewardNums = 500
		});
		// From id 11 on, the PVP group repeats the nine single-player places and rewards one for
		// one, shifted by ten ids, so id 11 matches id 1 at 1000 gold. Id 10, Training center at
		// 500 gold, has no single-player counterpart.
		Achievements.Add(new JalveLioAchievements(){id = 11, prj = "shooting", version = 3.0f, 
			unLockAchievementType = "unlockClassicMultyBigPoints",
			unLockAchievementLevel = 1, 
			achieveNote = "Unlock PVP : Okinawa cherry tree",
			rewardType = "gold", rewardNums = 1000
		});		
		
		Achievements.Add(new JalveLioAchievements(){id = 12, prj = "shooting", version = 3.0f, 
			unLockAchievementType = "unlockClassicMultyBigPoints",
			unLockAchievementLevel = 1, 
			achieveNote = "Unlock PVP : Olympic village",
			rewardType = "gold", rewardNums = 2000
		});	
		
		Achievements.Add(new JalveLioAchievements(){id = 13, prj = "shooting", version = 3.0f, 
			unLockAchievementType = "unlockClassicMultyBigPoints",
			unLockAchievementLevel = 1, 
			achieveNote = "Unlock PVP : N Seoul Tower",
			rewardType = "gold", rewardNums = 5000
		});	
		
		Achievements.Add(new JalveLioAchievements(){id = 14, prj = "shooting", version = 3.0f, 
			unLockAchievementType = "unlockClassicMultyBigPoints",
			unLockAchievementLevel = 1, 
			achieveNote = "Unlock PVP : Royal hunting ground",
			rewardType = "gold", rewardNums = 10000
		});	
		
		Achievements.Add(new JalveLioAchievements(){id = 15, prj = "shooting", version = 3.0f, 
			unLockAchievementType = "unlockClassicMultyBigPoints",
			unLockAchievementLevel = 1, 
			achieveNote = "Unlock PVP : Elven habitat",
			rewardType = "gold", rewardNums = 20000
		});	
		
		Achievements.Add(new JalveLioAchievements(){id = 16, prj = "shooting", version = 3.0f, 
			unLockAchievementType = "unlockClassicMultyBigPoints",
			unLockAchievementLevel = 1, 
			achieveNote = "Unlock PVP : New York Park",
			rewardType = "gold", rewardNums = 50000
		});
		
		Achievements.Add(new JalveLioAchievements(){id = 17, prj = "shooting", version = 3.0f, 
			unLockAchievementType = "unlockClassicMultyBigPoints",
			unLockAchievementLevel = 1, 
			achieveNote = "Unlock PVP : Battlefield",
			rewardType = "gold", rewardNums = 100000
		});
		
		Achievements.Add(new JalveLioAchievements(){id = 18, prj = "shooting", version = 3.0f, 
			unLockAchievementType = "unlockClassicMultyBigPoints",
			unLockAchievementLevel = 1, 
			achieveNote = "Unlock PVP : Royal castle",
			rewardType = "gold", rewardNums = 200000
		});
		
		// Id 19 is the last unlock record. After it, the level field is no longer always 1 and
		// instead holds the threshold quoted in each note.
		Achievements.Add(new JalveLioAchievements(){id = 19, prj = "shooting", version = 3.0f, 
			unLockAchievementType = "unlockClassicMultyBigPoints",
			unLockAchievementLevel = 1, 
			achieveNote = "Unlock PVP : Hall of Fame",
			rewardType = "gold", rewardNums = 500000
		});

		
		/* PVP winTime
		 *  */
		Achievements.Add(new JalveLioAchievements(){id = 20, prj = "shooting", version = 3.0f, 
			unLockAchievementType = "moreThanWinTimes",
			unLockAchievementLevel = 1, 
			achieveNote = "PVP win ：1 times",
			rewardType = "gold", rewardNums = 500
		});
		
		// Win-count records set unLockAchievementLevel to the number of wins quoted in the note.
		// From 10 wins on, the gold reward is 100 times that number: 10 gives 1000 and 200 gives
		// 20000. Id 20, one win, is the exception at 500 gold rather than 100.
		Achievements.Add(new JalveLioAchievements(){id = 21, prj = "shooting", version = 3.0f, 
			unLockAchievementType = "moreThanWinTimes",
			unLockAchievementLevel = 10, 
			achieveNote = "PVP win ：10 times",
			rewardType = "gold", rewardNums = 1000
		});
		
		Achievements.Add(new JalveLioAchievements(){id = 22, prj = "shooting", version = 3.0f, 
			unLockAchievementType = "moreThanWinTimes",
			unLockAchievementLevel = 20, 
			achieveNote = "PVP win ：20 times",
			rewardType = "gold", rewardNums = 2000
		});
		
		Achievements.Add(new JalveLioAchievements(){id = 23, prj = "shooting", version = 3.0f, 
			unLockAchievementType = "moreThanWinTimes",
			unLockAchievementLevel = 50, 
			achieveNote = "PVP win ：50 times",
			rewardType = "gold", rewardNums = 5000
		});
		
		// Win thresholds step in the same 1-2-5 pattern as the rewards, from 10 up to 5000.
		Achievements.Add(new JalveLioAchievements(){id = 24, prj = "shooting", version = 3.0f, 
			unLockAchievementType = "moreThanWinTimes",
			unLockAchievementLevel = 100, 
			achieveNote = "PVP win ：100 times",
			rewardType = "gold", rewardNums = 10000
		});
		
		Achievements.Add(new JalveLioAchievements(){id = 25, prj = "shooting", version = 3.0f, 
			unLockAchievementType = "moreThanWinTimes",
			unLockAchievementLevel = 200, 
			achieveNote = "PVP win ：200 times",
			rewardType = "gold", rewardNums = 20000
		});
		
		Achievements.Add(new JalveLioAchievements(){id = 26, prj = "shooting", version = 3.0f, 
			unLockAchievementType = "moreThanWinTimes",
			unLockAchievementLevel = 500, 
			achieveNote = "PVP win ：500 times",
			rewardType = "gold", rewardNums = 50000
		});
		
		Achievements.Add(new JalveLioAchievements(){id = 27, prj = "shooting", version = 3.0f, 
			unLockAchievementType = "moreThanWinTimes",
			unLockAchievementLevel = 1000, 
			achieveNote = "PVP win ：1000 times",
			rewardType = "gold", rewardNums = 100000
		});
		
		Achievements.Add(new JalveLioAchievements(){id = 28, prj = "shooting", version = 3.0f, 
			unLockAchievementType = "moreThanWinTimes",
			unLockAchievementLevel = 2000, 
			achieveNote = "PVP win ：2000 times",
			rewardType = "gold", rewardNums = 200000
		});
		
		// Id 29 is the top win step, 5000 wins for 500000 gold, which equals the largest unlock
		// reward.
		Achievements.Add(new JalveLioAchievements(){id = 29, prj = "shooting", version = 3.0f, 
			unLockAchievementType = "moreThanWinTimes",
			unLockAchievementLevel = 5000, 
			achieveNote = "PVP win ：5000 times",
			rewardType = "gold", rewardNums = 500000
		});
		
		/*  moreThanPlayerXP
		 *   */
		Achievements.Add(new JalveLioAchievements(){id = 30, prj = "shooting", version = 3.0f, 
			unLockAchievementType = "moreThanPlayerXP",
			unLockAchievementLevel = 1000, 
			achieveNote = "fresher",
			rewardType = "gold", rewardNums = 1000
		});
		
		// XP records use unLockAchievementLevel as an XP amount and a one-word title as the note.
		// Unlike the win group, the reward is not a fixed multiple: id 30 pays 1000 gold at 1000
		// XP, while id 31 pays 10000 at 2000 XP.
		Achievements.Add(new JalveLioAchievements(){id = 31, prj = "shooting", version = 3.0f, 
			unLockAchievementType = "moreThanPlayerXP",
			unLockAchievementLevel = 2000, 
			achieveNote = "skilled",
			rewardType = "gold", rewardNums = 10000
		});			

		Achievements.Add(new JalveLioAchievements(){id = 32, prj = "shooting", version = 3.0f, 
			unLockAchievementType = "moreThanPlayerXP",
			unLockAchievementLevel = 5000, 
			achieveNote = "professional",
			rewardType = "gold", rewardNums = 20000
		});
		
		// From id 32 on, each reward is 4 or 5 times its threshold: 5000 XP pays 20000, 10000 pays
		// 50000 and 20000 pays 100000.
		Achievements.Add(new JalveLioAchievements(){id = 33, prj = "shooting", version = 3.0f, 
			unLockAchievementType = "moreThanPlayerXP",
			unLockAchievementLevel = 10000, 
			achieveNote = "master",
			rewardType = "gold", rewardNums = 50000
		});
				
		// Id 34 is the last record appended, so after a single call on a fresh instance it sits at
		// index 33.
		Achievements.Add(new JalveLioAchievements(){id = 34, prj = "shooting", version = 3.0f, 
			unLockAchievementType = "moreThanPlayerXP",
			unLockAchievementLevel = 20000, 
			achieveNote = "HaollOfFamer",
			rewardType = "gold", rewardNums = 100000
		});

	}

	
	
}
