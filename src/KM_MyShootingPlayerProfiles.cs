/*
 * Holds a serializable list of player profiles and fills it by appending one fixed guest profile
 * with starting values each time addPlayerProfiles is called.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

/// <summary>
/// This attribute lets Unity serialize the class and its public list.
/// </summary>
[System.Serializable]
public class KM_MyShootingPlayerProfiles  {

	/// <summary>
	/// Initialized at declaration, so Add in addPlayerProfiles never runs on a null list.
	/// </summary>
	public List<JalveLioPlayerProfiles> PlayerProfiles = new List<JalveLioPlayerProfiles>();
	/// <summary>
	/// There is no duplicate check, so two calls leave two identical entries, both with id 1.
	/// </summary>
	public void addPlayerProfiles()
	{
		// playerID, age, image, rank and pointID get -1, while the counters, currency and
		// equipment indexes start at 0.
		PlayerProfiles.Add(new JalveLioPlayerProfiles() { 
		                                     id = 1,
		                                     prj = "shooting",
		                                     version = 3.0f,
		                                     playerID = -1,
		                                     name = "Guest",
		                                     country = "USA",
		                                     language = "english",
		                                     age = -1,
		                                     sex = "Male",
		                                     image = -1,
		                                     xp = 0,
		                                     level = 0,
		                                     gold = 0, 
		                                     diamond = 0,
		                                     star = 0, 
		                                     vip = 0,
		                                     rank = -1,
		                                     title = "Fresher", 
		                                     winMatchs = 0, 
		                                     totalMatch = 0, 
		                                     winPercentage = 0, 
		                                     currentBiglevel = 0, 
		                                     pointID = -1, 
		                                     currentBowIndex = 0, 
		                                     currentArrowIndex = 0, 
		                                     currentSightIndex = 0
		});
	}
}
