/*
 * Fills one chapter card on a level-select screen. It unlocks the chapter once the player's star
 * total reaches its threshold, then shows or hides the lock panel with its star and diamond costs.
 * Last, it sets up each small level button from the matching progress entry.
 */
using UnityEngine;
using System.Collections.Generic;

public class Levelitem : MonoBehaviour {

	public LevelitemSmall[] itemsmalls;
	public UILabel Name;
	public GameObject LockParent;
	public GameObject btnUnlock;
	public UILabel Unlock_NeedStar;
	public UILabel Unlock_NeedDiamond;

	public void  ChangeState(int bigLevel,string name, List<JalveLioPlayerPoints> points)
	{
		// Index 0 is excluded, so the first chapter is never unlocked by stars here. This check
		// runs before the state is read below, so a newly reached threshold shows as unlocked on
		// this same call.
		if(JalveLioGM.Instance.dataGm.StarAmonut>=JalveLioGM.Instance.dataGm.biglevelUnlockStar[bigLevel] &&bigLevel>0)
		{
			JalveLioGM.Instance.dataGm.BigLevelUnlock(bigLevel);
		}

		if(JalveLioGM.Instance.dataGm.biglevelUnlockState[bigLevel])
		{
			LockParent.SetActive(false);
		}
		else
		{
			LockParent.SetActive(true);
			Unlock_NeedStar.text = JalveLioGM.Instance.dataGm.biglevelUnlockStar[bigLevel].ToString();
			Unlock_NeedDiamond.text = JalveLioGM.Instance.dataGm.biglevelUnlockDiamod[bigLevel].ToString();
		}

		Name.text = name;

		// points needs at least as many entries as itemsmalls. A button is current when it is
		// unlocked and the next one is locked; with unlock flags true, true, false, index 1 is
		// current. The last button is never marked current because it has no next one to compare.
		for(int i=0;i<itemsmalls.Length;i++)
		{
			bool iscurrent = false;
			if(i<itemsmalls.Length-1)
			{
				if(points[i].isPointUnlock && !points[i+1].isPointUnlock)
				{
					iscurrent = true;
				}
			}
			itemsmalls[i].Init(points[i].isPointUnlock,i+1,iscurrent,points[i].pointStars);
		}
	}
	
}
