/// <summary>
/// One challenge level or versus arena as a match plays it, built by JalveLioDataGM.GetConditions
/// from the level table.
/// </summary>
public class DataLevel
{
	public string mapType;
	public int targetType;
	public float targetDistance;
	public float targetmoveSpeed;
	public float targetPosX;
	public float targetPosY;
	public float airspeed;
	public int arrowCount;

	// Scores for one, two and three stars.
	public int scoreTarget;
	public int scoreTargetMiddle;
	public int scoreTargetMax;

	// Gold for one, two and three stars; coinReward is a versus match's prize.
	public int coinReward1;
	public int coinReward2;
	public int coinReward3;
	public int coinReward;

	public int winxp;
	public int losexp;
}
