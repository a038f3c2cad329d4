/*
 * Shows one task or achievement row and pays out its reward. updateState must run first, because
 * it stores the id, index and type that OnGetReward reads later. It also picks the mission
 * definition and draws progress, reward icon and claim button from saved data. OnGetReward credits
 * gold or diamonds, marks the reward claimed, then calls updateState again so the row takes its
 * claimed look.
 */
using UnityEngine;

public class MissionItem : MonoBehaviour
{
    [HideInInspector]
    public bool completed;

    public GameObject completeObj;

    public UILabel desText;

    public Transform diamond;

    public Transform gold;

    public GameObject btngetReward;

    public GameObject gettedObj;

    private int itemId;

    private int itemIdex;

    public UILabel progressText;

    [HideInInspector]
    public bool rewardGetted;

    /// <summary>
    /// Stays None until updateState runs. With None, both methods read the achievement list, the
    /// same as for Achieve.
    /// </summary>
    private UIMission.ContentType type = UIMission.ContentType.None;

    public void OnGetReward(GameObject btn)
    {
        AudioController.playSound(AudioName.GetAchievement);
        // The achievement entry is the default, so any type other than Task reads from the
        // achievement list.
        JalveLioGM.MissionSet missionSet = JalveLioGM.Instance.AchievementMission[itemId];
        if (type == UIMission.ContentType.Task)
        {
            missionSet = JalveLioGM.Instance.TaskMission[itemId];
        }
        else if (type == UIMission.ContentType.Achieve)
        {
            missionSet = JalveLioGM.Instance.AchievementMission[itemId];
        }
        if (missionSet.rewardType == JalveLioGM.PriceType.Gold)
        {
            // The first argument selects the currency: 1 adds gold and 2 adds diamonds.
            JalveLioGM.Instance.dataGm.Add(1, missionSet.reward);
        }
        else if (missionSet.rewardType == JalveLioGM.PriceType.Diamond)
        {
            JalveLioGM.Instance.dataGm.Add(2, missionSet.reward);
        }

        // Tasks record the claim through the data manager. Achievements set the flag directly and
        // then save player data explicitly.
        if (type == UIMission.ContentType.Task)
        {
            JalveLioGM.Instance.dataGm.SetTaskGetted(itemId);
        }
        else
        {
            JalveLioGM.Instance.dataGm.AchievementsState.PlayerAchievements[itemId].isRewardGot = true;
            JalveLioGM.Instance.dataGm.SavePlayerData();
        }

        updateState(itemId, itemIdex, type);
    }

    public void updateState(int id, int index, UIMission.ContentType _type)
    {
        this.itemId = id;
        this.itemIdex = index;
        this.type = _type;

        JalveLioGM.MissionSet missionSet = JalveLioGM.Instance.AchievementMission[id];
        if (type == UIMission.ContentType.Task)
        {
            missionSet = JalveLioGM.Instance.TaskMission[id];
        }
        int progress = 0;
        if (type == UIMission.ContentType.Task)
        {
            progress = JalveLioGM.Instance.dataGm.GetTaskProgress(id);
            this.rewardGetted = JalveLioGM.Instance.dataGm.TaskGetted(id);
        }
        else
        {
            progress = JalveLioGM.Instance.dataGm.AchievementsState.PlayerAchievements[id].curProgress;
            this.rewardGetted = JalveLioGM.Instance.dataGm.AchievementsState.PlayerAchievements[id].isRewardGot;
        }

        JalveLioGM.PriceType rewardType = missionSet.rewardType;
        int reward = missionSet.reward;
        this.desText.text = missionSet.describe.Replace("{num}", missionSet.completeNum.ToString());
        // The shown progress is capped at the target, so 7 against a target of 5 reads 5/5, while
        // completed still uses the raw value.
        this.progressText.text = (progress <= missionSet.completeNum ? progress : missionSet.completeNum) + "/" + missionSet.completeNum;
        this.completed = progress >= missionSet.completeNum;
        // Claimed rows hide both price icons and the claim button and always show the hook.
        // Unclaimed rows show the icon for the reward type and a visible button that is only
        // enabled, marked and hooked once completed.
        if (this.rewardGetted)
        {
            this.gold.gameObject.SetActive(false);
            this.diamond.gameObject.SetActive(false);
            this.gettedObj.SetActive(true);
            this.completeObj.transform.Find("Hook").gameObject.SetActive(true);
            this.btngetReward.SetActive(false);
        }
        else
        {
            this.gold.gameObject.SetActive(rewardType == JalveLioGM.PriceType.Gold);
            this.diamond.gameObject.SetActive(rewardType == JalveLioGM.PriceType.Diamond);
            // Both price labels get the amount, but only the icon for the reward type is visible.
            this.gold.Find("price").GetComponent<UILabel>().text = reward + " ";
            this.diamond.Find("price").GetComponent<UILabel>().text = reward + " ";
            this.gettedObj.SetActive(false);
            this.completeObj.transform.Find("Hook").gameObject.SetActive(this.completed);
            this.btngetReward.SetActive(true);
            this.btngetReward.transform.Find("mark").gameObject.SetActive(this.completed);
            this.btngetReward.GetComponent<UIButton>().isEnabled = this.completed;
        }
    }
}
