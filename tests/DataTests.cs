/*
 * Each test boots a fresh game with World.Boot, changes the player's data through
 * JalveLioGM.dataGm or through a screen built with Scene.Build, then checks both the in-memory
 * state and what the next start reads back. Restart stands for that next start, so a value
 * asserted after it must have been written to the data folder by the earlier manager. Screens such
 * as UITopBar, Levelitem and MissionItem read the same data manager, so their labels and buttons
 * follow its changes.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The player's data, the level and equipment tables and the missions, from a fresh data folder.
public class DataTests
{
    // The next start of the app: memory is gone, the data folder stays.
    static JalveLioGM Restart()
    {
        // Reset comes first so that JalveLioGM.Instance builds a new manager, which the first test
        // checks with Assert.NotSame; that manager has only the saved files to load from.
        EngineHost.Reset();
        return JalveLioGM.Instance;
    }

    static bool Rising(IEnumerable<float> values)
    {
        // Pairs each value with the one after it, so this asks for strictly increasing values; an
        // empty or one-element sequence has no pairs and counts as rising. The sequence is
        // enumerated twice, which the arrays and Select queries passed in allow.
        return values.Zip(values.Skip(1), (a, b) => a < b).All(r => r);
    }

    [Fact]
    public void FirstStartSavesAGuestAndTheNextStartLoadsItBack()
    {
        JalveLioGM gm = World.Boot();
        JalveLioPlayerProfiles me = gm.dataGm.PlayerState.PlayerProfiles[0];

        // The guest name is the id without its last three digits: an id of 1234567 gives
        // Guest1234, and the next assert requires the id to have seven digits.
        Assert.Equal("Guest" + me.id / 1000, me.name);
        Assert.Equal(7, me.id.ToString().Length);
        Assert.Equal("fresher", me.title);
        Assert.Contains(me.country, gm.dataGm.CountryName);
        Assert.Equal(gm.dataGm.GetLanguageByCountry(me.country), me.language);
        Assert.Equal(me.language, Localization.language);
        foreach (string file in new[] { "playerProfile.dat", "playerPoints.dat", "playerGoods.dat", "playerAchievements.dat" })
            Assert.True(File.Exists(Path.Combine(Application.persistentDataPath, file)));

        // These three edits sit in memory only; the Add call is the one save before the restart,
        // so the test expects it to write the points and the profile's language along with the
        // gold.
        gm.dataGm.PointsState.PlayerPoints[10].pointStars = 2;
        me.language = "Japan";
        gm.dataGm.Add(1, 70);

        JalveLioGM again = Restart();
        JalveLioPlayerProfiles loaded = again.dataGm.PlayerState.PlayerProfiles[0];
        Assert.NotSame(gm, again);
        Assert.Equal(new object[] { me.id, me.name, me.country, 70 }, new object[] { loaded.id, loaded.name, loaded.country, loaded.gold });
        // On fresh data the edited point is the only one with stars, so the star total read back
        // is its 2.
        Assert.Equal(2, again.dataGm.StarAmonut);
        Assert.Equal("Japan", Localization.language);
    }

    [Fact]
    public void WalletChangesSaveAndShowOnTheTopBarButNeverGoNegative()
    {
        JalveLioGM gm = World.Boot();
        UITopBar bar = Scene.Build<UITopBar>();

        // Add's first argument picks the currency, 1 for gold and 2 for diamonds as the labels
        // show, and it returns whether the change was applied.
        Assert.True(gm.dataGm.Add(1, 300));
        Assert.True(gm.dataGm.Add(2, 5));
        Assert.Equal(new[] { "300", "5" }, new[] { bar.gold.text, bar.diamond.text });

        // A change that would go below zero is refused whole: 300 - 301 = -1 and 5 - 6 = -1 both
        // return false and leave the totals as they were, while 300 - 300 = 0 is accepted below.
        Assert.False(gm.dataGm.Add(1, -301));
        Assert.False(gm.dataGm.Add(2, -6));
        Assert.Equal(new[] { 300, 5 }, new[] { gm.dataGm.Gold, gm.dataGm.Diamond });

        Assert.True(gm.dataGm.Add(1, -300));
        Assert.Equal("0", bar.gold.text);
        // A new KM_DataAccess reads the file itself, so this shows the wallet was written at once;
        // a file that was never written reads as null.
        JalveLioPlayerProfiles saved = new KM_DataAccess().GetPlayerData<JalveLioPlayerProfiles>("playerProfile.dat")[0];
        Assert.Equal(new[] { 0, 5 }, new[] { saved.gold, saved.diamond });
        Assert.Null(new KM_DataAccess().GetPlayerData<JalveLioPlayerProfiles>("neverSaved.dat"));
    }

    [Fact]
    public void ExperienceRaisesTheLevelOnlyPastItsThreshold()
    {
        JalveLioGM gm = World.Boot();

        // Twenty points fill the first bar (the percent is 1) yet the level stays 0, so the level
        // goes up only once experience passes the threshold; at 60 the player is level 1 and
        // half-way through its bar.
        gm.dataGm.Experience += 20;
        Assert.Equal(0, gm.dataGm.PlayerState.PlayerProfiles[0].level);
        Assert.Equal(1f, gm.dataGm.GetCurrentExpPrecent());

        gm.dataGm.Experience += 40;
        Assert.Equal(1, gm.dataGm.PlayerState.PlayerProfiles[0].level);
        Assert.Equal(0.5f, gm.dataGm.GetCurrentExpPrecent());
        Assert.Equal(1, Restart().dataGm.PlayerState.PlayerProfiles[0].level);
    }

    [Fact]
    public void MatchResultsCountMatchesWinsAndTheWinRate()
    {
        JalveLioGM gm = World.Boot();

        // Three wins in four: 3 / 4 gives the 0.75 win rate read after the restart.
        foreach (bool win in new[] { true, false, true, true })
            gm.dataGm.RecordMatchResult(1, win);

        Assert.Equal(new[] { 4, 3 }, new[] { gm.dataGm.MatchAllTimes, gm.dataGm.MatchWinTimes });
        Assert.Equal(0.75f, Restart().dataGm.PlayerState.PlayerProfiles[0].winPercentage);
    }

    static Levelitem Place()
    {
        // A level-map card with twelve small level buttons, each carrying a UIButton whose
        // isEnabled tells whether the level can be tapped.
        return Scene.Build<Levelitem>(true, l =>
        {
            l.itemsmalls = new LevelitemSmall[12];
            for (int i = 0; i < 12; i++)
                l.itemsmalls[i] = Scene.Build<LevelitemSmall>(true, s => s.gameObject.AddComponent<UIButton>());
        });
    }

    [Fact]
    public void EnoughStarsUnlockABigLevelAndTheMapShowsLocksNumbersAndStars()
    {
        JalveLioDataGM data = World.Boot().dataGm;
        // Ten places, each with a star cost, a diamond cost and an unlock flag, then 120 single
        // levels and 10 arenas; both costs must rise from place to place.
        Assert.Equal(new[] { 10, 10, 10, 120, 10 }, new[] { data.biglevelUnlockStar.Length, data.biglevelUnlockDiamod.Length,
            data.biglevelUnlockState.Length, data.LevelData.Count, data.PvpData.Count });
        Assert.Equal(new[] { true, false }, data.biglevelUnlockState.Take(2));
        Assert.True(Rising(data.biglevelUnlockStar.Select(n => (float)n)) && Rising(data.biglevelUnlockDiamod.Select(n => (float)n)));

        // The first place played up to its eighth level, with three stars each.
        List<JalveLioPlayerPoints> first = data.GetLevelStates()[0];
        // Eight levels at three stars give 24 stars, which the next assert expects to cover the
        // second place's cost but not the third's.
        for (int i = 0; i < 8; i++)
        {
            first[i].isPointUnlock = true;
            first[i].pointStars = 3;
        }
        data.SavePlayerData();
        Assert.True(data.StarAmonut >= data.biglevelUnlockStar[1] && data.StarAmonut < data.biglevelUnlockStar[2]);

        Levelitem place = Place();
        // Level 8 (index 7) is the last unlocked one, so it alone shows Selected and stays
        // tappable, and its three stars show only the third star object; level 9 is locked, so its
        // number is hidden and its button is off.
        place.ChangeState(0, "Training center", data.GetLevelStates()[0]);
        LevelitemSmall played = place.itemsmalls[7], locked = place.itemsmalls[8];
        Assert.False(place.LockParent.activeSelf);
        Assert.Equal(new[] { "8", "Training center" }, new[] { played.Index.text, place.Name.text });
        Assert.Equal(new[] { false, false, true }, played.star.Select(s => s.activeSelf));
        Assert.True(played.Selected.activeSelf && played.GetComponent<UIButton>().isEnabled);
        Assert.False(place.itemsmalls[6].Selected.activeSelf);
        Assert.True(locked.Lock.activeSelf);
        Assert.False(locked.Index.gameObject.activeSelf || locked.GetComponent<UIButton>().isEnabled);

        // Showing the next place twice unlocks it once.
        for (int i = 0; i < 2; i++)
            place.ChangeState(1, "Okinawa cherry tree", data.GetLevelStates()[1]);
        // The star total covers the second place, so the first showing unlocks it along with its
        // first level; the second showing finds it already open, so achievement 0 and the static
        // pvpUnlockNum each count one unlock, not two.
        Assert.False(place.LockParent.activeSelf);
        Assert.True(data.biglevelUnlockState[1] && data.GetLevelStates()[1][0].isPointUnlock);
        Assert.True(place.itemsmalls[0].Selected.activeSelf);
        Assert.True(place.itemsmalls[1].Lock.activeSelf);
        Assert.Equal(1, data.AchievementsState.PlayerAchievements[0].curProgress);
        Assert.Equal(1, JalveLioDataGM.pvpUnlockNum);

        // The third place costs more stars than are held, so it stays locked and the lock panel
        // shows its star and diamond price.
        place.ChangeState(2, "Olympic village", data.GetLevelStates()[2]);
        Assert.True(place.LockParent.activeSelf);
        Assert.False(data.biglevelUnlockState[2]);
        Assert.Equal(new[] { data.biglevelUnlockStar[2] + "", data.biglevelUnlockDiamod[2] + "" },
            new[] { place.Unlock_NeedStar.text, place.Unlock_NeedDiamond.text });
        // The unlock made by ChangeState reached the file, since a new start still finds the
        // second place open.
        Assert.True(Restart().dataGm.biglevelUnlockState[1]);
    }

    [Fact]
    public void EquipmentListsStatesUpgradePricesStatsAndTheChosenItems()
    {
        JalveLioDataGM data = World.Boot().dataGm;
        // The count fields and the state lists agree for bows, arrows and sights; the first of
        // each starts unlocked and the second bow does not.
        Assert.Equal(new[] { 19, 12, 10 }, new[] { data.BowNum, data.ArrowNum, data.SightNum });
        Assert.Equal(new[] { 19, 12, 10 }, new[] { data.GetBowGoodState().Count, data.GetArrowGoodState().Count, data.GetSightGoodState().Count });
        Assert.Equal(new[] { true, false }, data.GetBowGoodState().Take(2).Select(g => g.isGoodUnlock));
        Assert.True(data.GetArrowGoodState()[0].isGoodUnlock && data.GetSightGoodState()[0].isGoodUnlock);

        JalveLioGoods bow = data.GetBowGoods()[1];
        // Upgrade prices one to five are positive and rising and the sixth entry is 0; power,
        // stability and sight rise with level for one bow, and bow 1 starts stronger than bow 0.
        int[] prices = data.GetGoodsUpgradePrice(bow);
        Assert.True(prices[0] > 0 && Rising(prices.Take(5).Select(p => (float)p)) && prices[5] == 0);
        Assert.True(Rising(data.GetGoodsPower(bow)) && Rising(data.GetGoodsStability(bow)) && Rising(data.GetGoodsSight(bow)));
        Assert.True(data.GetGoodsPower(bow)[0] > data.GetGoodsPower(data.GetBowGoods()[0])[0]);

        // The sight percent follows the chosen sight's level: the first sight at its start gives
        // 0, and sight 9 set to level 5 gives 1.
        Assert.Equal(0f, data.GetSightPrecent());
        data.GetSightGoodState()[9].goodLevel = 5;
        data.CurrentSightIndex = 9;
        Assert.Equal(1f, data.GetSightPrecent());

        // The chosen indexes and sight 9's level are all expected back from the files after the
        // restart, so setting them must save them.
        data.CurrentBowIndex = 3;
        data.CurrentArrowIndex = 2;
        JalveLioDataGM again = Restart().dataGm;
        Assert.Equal(new[] { 3, 2, 9, 5 }, new[] { again.CurrentBowIndex, again.CurrentArrowIndex, again.CurrentSightIndex,
            again.GetSightGoodState()[9].goodLevel });
    }

    static MissionItem Mission()
    {
        return Scene.Build<MissionItem>(true, m =>
        {
            // Children that the item and the asserts look up by name: a Hook under the complete
            // mark, a mark under the reward button and a price label under each money icon.
            new GameObject("Hook").transform.parent = m.completeObj.transform;
            new GameObject("mark").transform.parent = m.btngetReward.transform;
            m.btngetReward.AddComponent<UIButton>();
            foreach (Transform money in new[] { m.gold, m.diamond })
                new GameObject("price").AddComponent<UILabel>().transform.parent = money;
        });
    }

    static AudioController Speaker()
    {
        // Clips are matched by name, so these two names must equal the AudioName values the tests
        // play.
        return Scene.Build<AudioController>(true, a => a.clips = new[] { new AudioClip { name = "Button_Press" }, new AudioClip { name = "GetAchievement" } });
    }

    [Fact]
    public void MissionsCapProgressShowItAndPayTheirRewardOnce()
    {
        JalveLioGM gm = World.Boot();
        JalveLioDataGM data = gm.dataGm;
        // 34 achievement missions and 5 task missions come from the data at boot.
        Assert.Equal(new[] { 34, 5 }, new[] { gm.AchievementMission.Length, gm.TaskMission.Length });
        Speaker();
        MissionItem item = Mission();

        item.updateState(0, 0, UIMission.ContentType.Task);
        // Task 0 asks for three games and shows its gold reward as "500 " with a trailing space;
        // with no progress the reward button is off and the diamond price hidden.
        Assert.Equal(new[] { "gametimes", "0/3", "500 " }, new[] { item.desText.text, item.progressText.text, item.gold.Find("price").GetComponent<UILabel>().text });
        Assert.False(item.btngetReward.GetComponent<UIButton>().isEnabled || item.diamond.gameObject.activeSelf);

        // Progress stops at the mission's goal: 2 + 2 gives 3 for task 0, whose goal is 3, and 15
        // + 15 gives 20 for achievement 21.
        data.AddTask(0, 2);
        data.AddTask(0, 2);
        data.AddAchievement(21, 15);
        data.AddAchievement(21, 15);
        Assert.Equal(new[] { 3, 20 }, new[] { data.GetTaskProgress(0), data.AchievementsState.PlayerAchievements[21].curProgress });

        item.updateState(0, 0, UIMission.ContentType.Task);
        Assert.Equal("3/3", item.progressText.text);
        Assert.True(item.btngetReward.GetComponent<UIButton>().isEnabled && item.btngetReward.transform.Find("mark").gameObject.activeSelf);
        // Claiming plays GetAchievement, pays the 500 gold, marks the task taken and swaps the
        // button and price for the taken mark and the hook.
        string played = Scene.Output(() => item.OnGetReward(item.btngetReward));
        Assert.Contains("plays GetAchievement", played);
        Assert.Equal(500, data.Gold);
        Assert.True(data.TaskGetted(0) && item.gettedObj.activeSelf && item.completeObj.transform.Find("Hook").gameObject.activeSelf);
        Assert.False(item.btngetReward.activeSelf || item.gold.gameObject.activeSelf);

        // Task 1 is completed in one call and pays 2 diamonds instead of gold.
        data.AddTask(1, 5);
        item.updateState(1, 1, UIMission.ContentType.Task);
        Assert.True(item.diamond.gameObject.activeSelf && item.btngetReward.activeSelf);
        item.OnGetReward(item.btngetReward);
        Assert.Equal(2, data.Diamond);

        // Achievement 21 is already at 20/20, so claiming it adds 2000 gold to the 500 already
        // held, giving 2500.
        item.updateState(21, 2, UIMission.ContentType.Achieve);
        Assert.Equal(new[] { "PVP win ：20 times", "20/20" }, new[] { item.desText.text, item.progressText.text });
        item.OnGetReward(item.btngetReward);
        Assert.Equal(2500, data.Gold);
        // The claimed flag reaches the file and is loaded again on the next start.
        Assert.True(Restart().dataGm.AchievementsState.PlayerAchievements[21].isRewardGot);
    }

    [Fact]
    public void SoundsPlayAtTheSoundVolumeOnlyWhileSoundIsOn()
    {
        JalveLioGM gm = World.Boot();
        Speaker();
        // The volume is read when a sound plays: Button_Press plays at 0.5, and nothing plays once
        // isSounding is false.
        gm.dataGm.soundVolume = 0.5f;

        Assert.Contains("plays Button_Press at 0.5", Scene.Output(() => AudioController.playSound(AudioName.Button_Press)));
        gm.dataGm.isSounding = false;
        Assert.DoesNotContain("plays", Scene.Output(() => AudioController.playSound(AudioName.Button_Press)));
    }

    [Fact]
    public void MusicAndSoundVolumesAreKeptBetweenStarts()
    {
        JalveLioGM gm = World.Boot();
        // A fresh start has both volumes at 1, and values set on the data manager are loaded again
        // by the next start.
        Assert.Equal(new[] { 1f, 1f }, new[] { gm.dataGm.musicVolume, gm.dataGm.soundVolume });

        gm.dataGm.musicVolume = 0.25f;
        gm.dataGm.soundVolume = 0.5f;

        JalveLioGM again = Restart();
        Assert.Equal(new[] { 0.25f, 0.5f }, new[] { again.dataGm.musicVolume, again.dataGm.soundVolume });
    }
}
