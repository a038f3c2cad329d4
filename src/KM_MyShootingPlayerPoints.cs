/*
 * Builds the default progress table for a "shooting" project by filling one serializable list with
 * 130 records of type JalveLioPlayerPoints. The list starts empty, and addPlayerPoints appends the
 * records in ascending order, with id and pointID both running from 1 to 130. Every record carries
 * the same project string, the same version value 3f and the same playerID of -1, and zero rings,
 * stars and rank. isPointNewRecord is false in every record, and pointID 11 is the only record
 * created with isPointUnlock set to true. Nothing is cleared or checked first, so each call adds
 * another 130 records.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Marking the class serializable lets Unity's serializer store it as a field of a serialized
/// object, or pass it through JsonUtility. The public PlayerPoints list is then saved and restored
/// with it. Elements are kept only if JalveLioPlayerPoints can itself be serialized. After a load,
/// the list can already hold records before addPlayerPoints runs.
/// </summary>
[System.Serializable]
public class KM_MyShootingPlayerPoints
{
	/// <summary>
	/// The field initializer gives each new instance its own empty list, so addPlayerPoints can
	/// call Add without a null check. The field is public and writable, so a caller can replace it.
	/// If it is set to null, addPlayerPoints throws a NullReferenceException on its first Add.
	/// </summary>
	public List<JalveLioPlayerPoints> PlayerPoints = new List<JalveLioPlayerPoints>(); 
	/// <summary>
	/// Appends all 130 default records to whatever PlayerPoints already holds, in the order written
	/// below. It returns nothing, does not clear the list and does not check for an existing
	/// pointID, so calling it twice gives 260 records with each pointID present twice. On an empty
	/// list, the record for pointID n lands at index n − 1: pointID 1 at index 0, pointID 130 at
	/// index 129. That mapping holds only after a single call on an empty list.
	/// </summary>
	public	void	addPlayerPoints () {
		// Each Add builds a fresh record: the type's constructor runs first, then the object
		// initializer assigns the listed members in order. Every member named here must be
		// accessible and settable on JalveLioPlayerPoints. This first record sets id 1 and pointID
		// 1 and sits at index 0 when the list started empty. The float literal 3f is written with
		// the f suffix so the value is a float, and all 130 records share it.
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 1, prj = "shooting", version = 3f, playerID = -1, pointID = 1, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		// Record values follow one pattern. id and pointID are equal and both increase by one per
		// line, while prj, version and playerID stay the same. Ring, star and rank counts start at
		// zero. Here id 2 lands at index 1 on an empty list.
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 2, prj = "shooting", version = 3f, playerID = -1, pointID = 2, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 3, prj = "shooting", version = 3f, playerID = -1, pointID = 3, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 4, prj = "shooting", version = 3f, playerID = -1, pointID = 4, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 5, prj = "shooting", version = 3f, playerID = -1, pointID = 5, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 6, prj = "shooting", version = 3f, playerID = -1, pointID = 6, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 7, prj = "shooting", version = 3f, playerID = -1, pointID = 7, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 8, prj = "shooting", version = 3f, playerID = -1, pointID = 8, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 9, prj = "shooting", version = 3f, playerID = -1, pointID = 9, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		// id 10 closes the first run of locked records; pointIDs 1 to 10 all start with
		// isPointUnlock false.
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 10, prj = "shooting", version = 3f, playerID = -1, pointID = 10, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		// This is the only record in the method that differs from the common pattern: pointID 11
		// is created with isPointUnlock true, and every other record gets false. On an empty list
		// it sits at index 10. Any code that looks up the unlocked entry by position depends on
		// this line keeping its place between id 10 and id 12.
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 11, prj = "shooting", version = 3f, playerID = -1, pointID = 11, isPointUnlock = true, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		// From id 12 onward the records return to isPointUnlock false and stay that way through id
		// 130.
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 12, prj = "shooting", version = 3f, playerID = -1, pointID = 12, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 13, prj = "shooting", version = 3f, playerID = -1, pointID = 13, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 14, prj = "shooting", version = 3f, playerID = -1, pointID = 14, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 15, prj = "shooting", version = 3f, playerID = -1, pointID = 15, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 16, prj = "shooting", version = 3f, playerID = -1, pointID = 16, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 17, prj = "shooting", version = 3f, playerID = -1, pointID = 17, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 18, prj = "shooting", version = 3f, playerID = -1, pointID = 18, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 19, prj = "shooting", version = 3f, playerID = -1, pointID = 19, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		// id 20, at index 19 on an empty list. A List offers no lookup keyed by pointID, so
		// finding a record means scanning the list, or relying on the index equal to pointID − 1
		// that only a single call on an empty list guarantees.
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 20, prj = "shooting", version = 3f, playerID = -1, pointID = 20, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 21, prj = "shooting", version = 3f, playerID = -1, pointID = 21, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 22, prj = "shooting", version = 3f, playerID = -1, pointID = 22, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 23, prj = "shooting", version = 3f, playerID = -1, pointID = 23, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 24, prj = "shooting", version = 3f, playerID = -1, pointID = 24, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 25, prj = "shooting", version = 3f, playerID = -1, pointID = 25, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 26, prj = "shooting", version = 3f, playerID = -1, pointID = 26, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 27, prj = "shooting", version = 3f, playerID = -1, pointID = 27, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 28, prj = "shooting", version = 3f, playerID = -1, pointID = 28, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 29, prj = "shooting", version = 3f, playerID = -1, pointID = 29, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		// id 30, index 29 on an empty list. If the method ran twice, the second copy of this
		// record would sit at index 159, that is 130 + 29.
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 30, prj = "shooting", version = 3f, playerID = -1, pointID = 30, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 31, prj = "shooting", version = 3f, playerID = -1, pointID = 31, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 32, prj = "shooting", version = 3f, playerID = -1, pointID = 32, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 33, prj = "shooting", version = 3f, playerID = -1, pointID = 33, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 34, prj = "shooting", version = 3f, playerID = -1, pointID = 34, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 35, prj = "shooting", version = 3f, playerID = -1, pointID = 35, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 36, prj = "shooting", version = 3f, playerID = -1, pointID = 36, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 37, prj = "shooting", version = 3f, playerID = -1, pointID = 37, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 38, prj = "shooting", version = 3f, playerID = -1, pointID = 38, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 39, prj = "shooting", version = 3f, playerID = -1, pointID = 39, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		// id 40, index 39 on an empty list. isPointNewRecord starts false here, as it does for
		// every record the method adds.
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 40, prj = "shooting", version = 3f, playerID = -1, pointID = 40, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 41, prj = "shooting", version = 3f, playerID = -1, pointID = 41, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 42, prj = "shooting", version = 3f, playerID = -1, pointID = 42, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 43, prj = "shooting", version = 3f, playerID = -1, pointID = 43, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 44, prj = "shooting", version = 3f, playerID = -1, pointID = 44, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 45, prj = "shooting", version = 3f, playerID = -1, pointID = 45, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 46, prj = "shooting", version = 3f, playerID = -1, pointID = 46, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 47, prj = "shooting", version = 3f, playerID = -1, pointID = 47, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 48, prj = "shooting", version = 3f, playerID = -1, pointID = 48, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 49, prj = "shooting", version = 3f, playerID = -1, pointID = 49, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		// id 50, index 49 on an empty list. pointRings, pointStars and pointRank are all zero in
		// every record, so a freshly filled list carries no earned progress for any point.
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 50, prj = "shooting", version = 3f, playerID = -1, pointID = 50, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 51, prj = "shooting", version = 3f, playerID = -1, pointID = 51, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 52, prj = "shooting", version = 3f, playerID = -1, pointID = 52, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 53, prj = "shooting", version = 3f, playerID = -1, pointID = 53, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 54, prj = "shooting", version = 3f, playerID = -1, pointID = 54, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 55, prj = "shooting", version = 3f, playerID = -1, pointID = 55, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 56, prj = "shooting", version = 3f, playerID = -1, pointID = 56, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 57, prj = "shooting", version = 3f, playerID = -1, pointID = 57, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 58, prj = "shooting", version = 3f, playerID = -1, pointID = 58, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 59, prj = "shooting", version = 3f, playerID = -1, pointID = 59, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		// id 60, index 59 on an empty list. The prj value is the same literal string in all 130
		// records, so it cannot tell entries apart within this list.
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 60, prj = "shooting", version = 3f, playerID = -1, pointID = 60, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 61, prj = "shooting", version = 3f, playerID = -1, pointID = 61, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 62, prj = "shooting", version = 3f, playerID = -1, pointID = 62, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 63, prj = "shooting", version = 3f, playerID = -1, pointID = 63, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 64, prj = "shooting", version = 3f, playerID = -1, pointID = 64, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 65, prj = "shooting", version = 3f, playerID = -1, pointID = 65, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 66, prj = "shooting", version = 3f, playerID = -1, pointID = 66, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 67, prj = "shooting", version = 3f, playerID = -1, pointID = 67, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 68, prj = "shooting", version = 3f, playerID = -1, pointID = 68, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 69, prj = "shooting", version = 3f, playerID = -1, pointID = 69, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		// id 70, index 69 on an empty list. playerID is -1 in every record, so it cannot tell
		// entries apart either; only id and pointID do.
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 70, prj = "shooting", version = 3f, playerID = -1, pointID = 70, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 71, prj = "shooting", version = 3f, playerID = -1, pointID = 71, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 72, prj = "shooting", version = 3f, playerID = -1, pointID = 72, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 73, prj = "shooting", version = 3f, playerID = -1, pointID = 73, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 74, prj = "shooting", version = 3f, playerID = -1, pointID = 74, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 75, prj = "shooting", version = 3f, playerID = -1, pointID = 75, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 76, prj = "shooting", version = 3f, playerID = -1, pointID = 76, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 77, prj = "shooting", version = 3f, playerID = -1, pointID = 77, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 78, prj = "shooting", version = 3f, playerID = -1, pointID = 78, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 79, prj = "shooting", version = 3f, playerID = -1, pointID = 79, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		// id 80, index 79 on an empty list.
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 80, prj = "shooting", version = 3f, playerID = -1, pointID = 80, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 81, prj = "shooting", version = 3f, playerID = -1, pointID = 81, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 82, prj = "shooting", version = 3f, playerID = -1, pointID = 82, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 83, prj = "shooting", version = 3f, playerID = -1, pointID = 83, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 84, prj = "shooting", version = 3f, playerID = -1, pointID = 84, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 85, prj = "shooting", version = 3f, playerID = -1, pointID = 85, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 86, prj = "shooting", version = 3f, playerID = -1, pointID = 86, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 87, prj = "shooting", version = 3f, playerID = -1, pointID = 87, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 88, prj = "shooting", version = 3f, playerID = -1, pointID = 88, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 89, prj = "shooting", version = 3f, playerID = -1, pointID = 89, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		// id 90, index 89 on an empty list.
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 90, prj = "shooting", version = 3f, playerID = -1, pointID = 90, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 91, prj = "shooting", version = 3f, playerID = -1, pointID = 91, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 92, prj = "shooting", version = 3f, playerID = -1, pointID = 92, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 93, prj = "shooting", version = 3f, playerID = -1, pointID = 93, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 94, prj = "shooting", version = 3f, playerID = -1, pointID = 94, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 95, prj = "shooting", version = 3f, playerID = -1, pointID = 95, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 96, prj = "shooting", version = 3f, playerID = -1, pointID = 96, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 97, prj = "shooting", version = 3f, playerID = -1, pointID = 97, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 98, prj = "shooting", version = 3f, playerID = -1, pointID = 98, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 99, prj = "shooting", version = 3f, playerID = -1, pointID = 99, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		// id 100, index 99 on an empty list. The numbering continues past two digits with no gap
		// or repeat, so id 100 immediately follows id 99.
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 100, prj = "shooting", version = 3f, playerID = -1, pointID = 100, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 101, prj = "shooting", version = 3f, playerID = -1, pointID = 101, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 102, prj = "shooting", version = 3f, playerID = -1, pointID = 102, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 103, prj = "shooting", version = 3f, playerID = -1, pointID = 103, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 104, prj = "shooting", version = 3f, playerID = -1, pointID = 104, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 105, prj = "shooting", version = 3f, playerID = -1, pointID = 105, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 106, prj = "shooting", version = 3f, playerID = -1, pointID = 106, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 107, prj = "shooting", version = 3f, playerID = -1, pointID = 107, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 108, prj = "shooting", version = 3f, playerID = -1, pointID = 108, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 109, prj = "shooting", version = 3f, playerID = -1, pointID = 109, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		// id 110, index 109 on an empty list.
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 110, prj = "shooting", version = 3f, playerID = -1, pointID = 110, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 111, prj = "shooting", version = 3f, playerID = -1, pointID = 111, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 112, prj = "shooting", version = 3f, playerID = -1, pointID = 112, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 113, prj = "shooting", version = 3f, playerID = -1, pointID = 113, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 114, prj = "shooting", version = 3f, playerID = -1, pointID = 114, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 115, prj = "shooting", version = 3f, playerID = -1, pointID = 115, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 116, prj = "shooting", version = 3f, playerID = -1, pointID = 116, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 117, prj = "shooting", version = 3f, playerID = -1, pointID = 117, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 118, prj = "shooting", version = 3f, playerID = -1, pointID = 118, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 119, prj = "shooting", version = 3f, playerID = -1, pointID = 119, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		// id 120, index 119 on an empty list. Ten records remain before the method returns.
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 120, prj = "shooting", version = 3f, playerID = -1, pointID = 120, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 121, prj = "shooting", version = 3f, playerID = -1, pointID = 121, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 122, prj = "shooting", version = 3f, playerID = -1, pointID = 122, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 123, prj = "shooting", version = 3f, playerID = -1, pointID = 123, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 124, prj = "shooting", version = 3f, playerID = -1, pointID = 124, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 125, prj = "shooting", version = 3f, playerID = -1, pointID = 125, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 126, prj = "shooting", version = 3f, playerID = -1, pointID = 126, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 127, prj = "shooting", version = 3f, playerID = -1, pointID = 127, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 128, prj = "shooting", version = 3f, playerID = -1, pointID = 128, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		// id 129, index 128 on an empty list. Like every record after id 11, it is added locked.
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 129, prj = "shooting", version = 3f, playerID = -1, pointID = 129, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
		// This is the final record, id 130 and pointID 130, at index 129 on an empty list. After
		// this line PlayerPoints.Count has grown by exactly 130 compared with before the call, so
		// a list that was empty now has Count 130. Adding or removing a line here changes that
		// total and the index of every later record.
		PlayerPoints.Add(new JalveLioPlayerPoints { id = 130, prj = "shooting", version = 3f, playerID = -1, pointID = 130, isPointUnlock = false, isPointNewRecord = false, pointRings = 0, pointStars = 0, pointRank = 0 });
	}
}
