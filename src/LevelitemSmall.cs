/*
 * Draws one level button in one of two forms: playable, with its number, current highlight and
 * stars, or locked, with the button disabled and number, highlight and stars hidden.
 */
using UnityEngine;

public class LevelitemSmall : MonoBehaviour {

	public GameObject Selected;
	public GameObject Lock;
	public UILabel Index;
	public GameObject[] star;
	

	public void Init(bool isUnlocked,int index,bool iscurrent,int starNum)
	{
		if(isUnlocked)
		{
			this.GetComponent<UIButton>().isEnabled = true;
			Lock.SetActive(false);
			Index.text = index.ToString();
			Index.gameObject.SetActive(true);
			Selected.SetActive(iscurrent);
			// Only the star at index starNum-1 is shown, so starNum 2 turns on star[1] alone, and
			// starNum 0 shows none.
			for(int i = 0;i<star.Length;i++)
			{
				star[i].SetActive(false);
				if(starNum-1==i)
				{
					star[i].SetActive(true);
				}
			}
		}
		else
		{
			this.GetComponent<UIButton>().isEnabled = false;
			Lock.SetActive(true);
			Selected.SetActive(false);
			Index.gameObject.SetActive(false);
			for(int i = 0;i<star.Length;i++)
			{
				star[i].SetActive(false);
			}

		}
	}
}
