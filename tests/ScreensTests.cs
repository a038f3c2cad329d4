/*
 * Drives the game's screens as a player would: the single-level briefing, HUD, pause and result
 * windows, the versus HUD and its result pages, the aiming HUD, the head and country pickers and
 * the free-reward box. Tests boot the game, or start from World.Fresh, build the windows they need
 * with Scene.Build and wire them to a GameController where the screens call back into it, then tap
 * buttons and check labels, the data manager and the scene EngineHost loaded. Scene changes go
 * through the Loading scene, so handlers on EngineHost.SceneLoaded build a Loading component and,
 * for level maps, a new set of level windows.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class ScreensTests
{
    /// <summary>
    /// One level's controller and its four windows, kept together so the whole set can be swapped
    /// when a new map loads.
    /// </summary>
    class Level
    {
        public GameController control;
        public UIGamePrepare prepare;
        public UIGamePlay play;
        public UIGamePause pause;
        public UIGameGameOver over;
    }

    class Match
    {
        public GameController control;
        public UIGamePlayVS hud;
        public UIGameGameOverVS over;
    }

    /// <summary>
    /// The windows start inactive and the controller gets the prepare, play and pause windows it
    /// switches between; the result window's next button sits at x 200, which the failed result
    /// later hands to the restart button.
    /// </summary>
    static Level BuildLevel()
    {
        Level s = new Level();
        s.control = Scene.Build<GameController>();
        s.prepare = Scene.Build<UIGamePrepare>(false);
        s.play = Scene.Build<UIGamePlay>(false, p => p.gamecontrol = s.control);
        s.pause = Scene.Build<UIGamePause>(false);
        s.over = Scene.Build<UIGameGameOver>(false, o => o.btnNext.transform.localPosition = new Vector3(200, -100, 0));
        s.control.uiGamePrepare = s.prepare;
        s.control.uiGamePlay = s.play;
        s.control.uiGamePause = s.pause;
        return s;
    }

    static Match BuildMatch()
    {
        Match s = new Match();
        s.control = Scene.Build<GameController>();
        s.hud = Scene.Build<UIGamePlayVS>(false, h =>
        {
            h.gamecontrol = s.control;
            // EventDelegate.Set leaves ResultTweenFinish as the only finish handler, so the set
            // result hides when its tween ends and the next set begins.
            EventDelegate.Set(h.resultTween.onFinished, h.ResultTweenFinish);
        });
        s.over = Scene.Build<UIGameGameOverVS>(false);
        return s;
    }

    // A match against the computer, as JalveLioLogicGM leaves it: the player and the AI in the room.
    static JalveLioGM BootMatch()
    {
        JalveLioGM gm = World.Boot();
        gm.gameMode = GameMode.PVP_AI;
        GameVar.PvpIndex = 0;
        // The player's own info comes first and the rival second with ID 2; the HUD turns the
        // rival's image 7 and country Japan into sprite names.
        gm.networkGm.playersInfo.Add(gm.networkGm.myInfo);
        gm.networkGm.playersInfo.Add(new JalveLioNetworkGM.PlayerInfo { playerID = 2, name = "Rival", country = "Japan", image = "7" });
        return gm;
    }

    // Each save reads the profile back from its file, so it is looked up anew.
    static JalveLioPlayerProfiles Me(JalveLioGM gm)
    {
        return gm.dataGm.PlayerState.PlayerProfiles[0];
    }

    static int[] Tasks(JalveLioGM gm, params int[] ids)
    {
        return ids.Select(gm.dataGm.GetTaskProgress).ToArray();
    }

    [Fact]
    public void LevelBriefingHudPauseResultAndTheLoadingScene()
    {
        JalveLioGM gm = World.Boot();
        gm.gameMode = GameMode.PVE;
        GameVar.LevelIndex = 11;
        Level s = BuildLevel();
        // Loading gets its component so it can go on to the next scene; any other scene but
        // MainMenu is a level map and gets a new window set, assigned to s, which the test uses
        // from then on.
        EngineHost.SceneLoaded += scene =>
        {
            if (scene == "Loading")
                Scene.Build<Loading>();
            else if (scene != "MainMenu")
                s = BuildLevel();
        };
        DataLevel level = gm.dataGm.LevelData[11];

        s.prepare.Show();
        // LevelIndex is zero-based, so index 11 is shown as stage 12; the three star labels are
        // the level's three score targets.
        Assert.Equal("STAGE 12", s.prepare.title.text);
        Assert.Equal(new[] { level.scoreTarget + "", level.scoreTargetMiddle + "", level.scoreTargetMax + "" },
            new[] { s.prepare.starOneCondition.text, s.prepare.starTwoConditon.text, s.prepare.starThreeConditon.text });
        Scene.Tap(s.prepare.btnOK);
        Assert.False(s.prepare.gameObject.activeSelf);
        Assert.True(s.play.gameObject.activeSelf);

        // The switch moves from the joystick to IMU control and hides the joystick switch.
        Scene.Tap(s.play.BtnControlSwitch);
        Assert.Equal(ControlMode.IMU, s.control.controlmode);
        Assert.False(s.play.SwitchJoystick.activeSelf);
        Scene.Tap(s.play.BtnPause);
        Assert.True(s.pause.gameObject.activeSelf);
        Scene.Tap(s.pause.btn_Resume);
        Assert.False(s.pause.gameObject.activeSelf);

        Scene.Tap(s.play.BtnPause);
        // Restart goes through Loading with the same map as next scene, and two frames load
        // Loading and then the map.
        Scene.Tap(s.pause.btn_Restart);
        Assert.Equal(level.mapType, Loading.NextSceneName);
        World.Frames(2);
        Assert.Equal(level.mapType, EngineHost.ActiveScene);

        // With 27 points and two stars only the second star object shows, the two-star coinReward2
        // is paid and winxp added; tasks 0, 1 and 2 count the level while task 3 does not, and a
        // full-screen ad is shown.
        s.control.scoreCurrent = 27;
        int gold = gm.dataGm.Gold;
        int xp = gm.dataGm.Experience;
        string log = Scene.Output(() => s.over.Show(true, 2));
        Assert.Equal("27", s.over.Score.text);
        Assert.Equal(new[] { false, true, false }, s.over.successStar.Select(o => o.activeSelf));
        Assert.Equal(level.coinReward2 + "", s.over.rewardCoin.text);
        Assert.Equal(gold + level.coinReward2, gm.dataGm.Gold);
        Assert.Equal(xp + level.winxp, gm.dataGm.Experience);
        Assert.Equal(new[] { 1, 1, 1, 0 }, Tasks(gm, 0, 1, 2, 3));
        Assert.Contains("full-screen ad", log);

        // Next moves LevelIndex from 11 to 12 and loads level 12's map, which must differ from
        // level 11's for the last assert to see a real scene change.
        Scene.Tap(s.over.btnNext);
        World.Frames(2);
        Assert.Equal(12, GameVar.LevelIndex);
        Assert.Equal(gm.dataGm.LevelData[12].mapType, EngineHost.ActiveScene);
        Assert.NotEqual(level.mapType, EngineHost.ActiveScene);

        // The scene handler replaced s when the new map loaded, so this pause window belongs to
        // level 12; Home heads to MainMenu through Loading.
        s.pause.Show();
        Scene.Tap(s.pause.btn_Home);
        Assert.Equal("MainMenu", Loading.NextSceneName);
        World.Frames(2);
        Assert.Equal("MainMenu", EngineHost.ActiveScene);
    }

    [Fact]
    public void LevelFailedShowsTheTargetsPaysNoCoinsAndPutsRestartWhereNextWas()
    {
        JalveLioGM gm = World.Boot();
        gm.gameMode = GameMode.PVE;
        GameVar.LevelIndex = 0;
        Level s = BuildLevel();
        DataLevel level = gm.dataGm.LevelData[0];
        int xp = gm.dataGm.Experience;

        // A lost level: the failed page lists the three targets, no coins are paid, and losexp is
        // added and saved to the profile file, while tasks 0 to 2 still count the play.
        s.over.Show(false, 0);

        Assert.True(s.over.FailedObj.activeSelf);
        Assert.False(s.over.SuccessObj.activeSelf);
        Assert.False(s.over.btnNext.activeSelf);
        Assert.Equal(new[] { level.scoreTarget + "", level.scoreTargetMiddle + "", level.scoreTargetMax + "" },
            s.over.failedConditon.Select(l => l.text));
        Assert.Equal(0, gm.dataGm.Gold);
        Assert.Equal(xp + level.losexp, gm.dataGm.Experience);
        Assert.Equal(xp + level.losexp, new KM_DataAccess().GetPlayerData<JalveLioPlayerProfiles>("playerProfile.dat")[0].xp);
        Assert.Equal(new[] { 1, 1, 1 }, Tasks(gm, 0, 1, 2));
        // Next is hidden and restart takes its place at x 200.
        Assert.Equal(200f, s.over.btnRestart.transform.localPosition.x);
    }

    [Fact]
    public void MatchSetsOvertimeAndResultsPages()
    {
        JalveLioGM gm = BootMatch();
        Match s = BuildMatch();
        DataLevel arena = gm.dataGm.PvpData[0];

        // Show(true) puts the player on the left and the rival on the right, while the leaving
        // test's Show(false) swaps them; head and country sprites are named from the rival's image
        // and country.
        s.hud.Show(true);
        Assert.Equal(Me(gm).name, s.hud.LeftState.PlayerName.text);
        Assert.Equal("Rival", s.hud.RightState.PlayerName.text);
        Assert.Equal("head_7", s.hud.RightState.PlayerHeadIcon.spriteName);
        Assert.Equal("Japan_small", s.hud.RightState.PlayerCountryIcon.spriteName);
        Assert.Equal("Set1", s.hud.Set.text);

        // Three sets: 27–25 is a win (result 1), 20–26 a loss (result 2) and 24–24 a tie played as
        // overtime (result 0); eleven frames hide each result, and after the first set the HUD
        // moves to Set2 with both set scores back at 0.
        int[,] sets = { { 27, 25 }, { 20, 26 }, { 24, 24 } };
        for (int i = 0; i < 3; i++)
        {
            s.hud.SetValue_My = sets[i, 0];
            s.hud.SetValue_Opponent = sets[i, 1];
            s.control.IsPvpOT = i == 2;
            s.hud.ShowFightResult(i == 0 ? 1 : i == 1 ? 2 : 0, i);
            if (i == 0)
            {
                Assert.Equal("Win", s.hud.result.text);
                Assert.Equal("27", s.hud.leftScore.text);
                Assert.Equal("ingame_cup_win", s.hud.Left_Cup[0].spriteName);
                Assert.Equal("ingame_cup_lose", s.hud.Right_Cup[0].spriteName);
            }
            World.Frames(11);
            Assert.False(s.hud.resultObj.activeSelf);
            if (i == 0)
                Assert.Equal(new[] { "Set2", "0", "0" }, new[] { s.hud.Set.text, s.hud.Set_LeftScore.text, s.hud.Set_RightScore.text });
        }
        Assert.True(s.hud.OTShowObj.activeSelf);
        // The per-set scores reach GameVar, and the result page sums them: 27 + 20 + 24 = 71 for
        // the player and 25 + 26 + 24 = 75 for the rival.
        Assert.Equal(new[] { 27, 20, 24 }, GameVar.My_SetScore);

        // The win comes from Show's argument, not from the totals, which favour the rival; it
        // records a played and won match, pays coinReward, adds winxp and counts achievements 9
        // and 19 and tasks 3 and 4.
        s.over.Show(true);
        Assert.Equal(1, Me(gm).totalMatch);
        Assert.Equal(1, Me(gm).winMatchs);
        Assert.Equal(arena.coinReward, gm.dataGm.Gold);
        Assert.Equal(arena.winxp, gm.dataGm.Experience);
        Assert.Equal(1, gm.dataGm.AchievementsState.PlayerAchievements[9].curProgress);
        Assert.Equal(1, gm.dataGm.AchievementsState.PlayerAchievements[19].curProgress);
        Assert.Equal(new[] { 1, 1 }, Tasks(gm, 3, 4));
        Assert.Equal("Rival", s.over.Player_Detail_Opponent.PlayerName.text);
        Assert.Equal("71", s.over.Player_Detail_Myself.Total.text);
        Assert.Equal("75", s.over.Player_Detail_Opponent.Total.text);
        Assert.Equal(arena.coinReward + "", s.over.Prize.text);
        Assert.True(s.over.FirstShow.activeSelf);
        Assert.True(s.over.PlayerSelf.crown_icon.activeSelf);

        // After 50 frames the first page gives way to the second, which offers restart but no next
        // and shows the prize tween: coinReward for the player, 0 for the rival.
        World.Frames(50);
        Assert.False(s.over.FirstShow.activeSelf);
        Assert.True(s.over.SecoundShow.activeSelf);
        Assert.False(s.over.btnNext.activeSelf);
        Assert.True(s.over.btnRestart.activeSelf);
        Assert.Equal(arena.coinReward + "", s.over.MyselftweenText.GetComponent<UILabel>().text);
        Assert.Equal("0", s.over.OppontenttweenText.GetComponent<UILabel>().text);
    }

    [Fact]
    public void LeavingAMatchCountsALossCostsHalfTheRewardAndGoesToMainMenu()
    {
        JalveLioGM gm = BootMatch();
        // 500 gold are added so the leaving penalty can be taken from them.
        gm.dataGm.Add(1, 500);
        Match s = BuildMatch();
        EngineHost.SceneLoaded += scene =>
        {
            if (scene == "Loading")
                Scene.Build<Loading>();
        };

        s.hud.Show(false);
        Assert.Equal("Rival", s.hud.LeftState.PlayerName.text);
        Scene.Tap(s.hud.btn_pause);
        Assert.True(s.hud.Pause_Panel.activeSelf);
        // Leaving counts a played, lost match, takes half the arena's coinReward (integer
        // division) and gives no experience, then clears the mode and heads to MainMenu through
        // Loading.
        Scene.Tap(s.hud.Pause_Panel_BtnLeave);

        Assert.Equal(1, Me(gm).totalMatch);
        Assert.Equal(0, Me(gm).winMatchs);
        Assert.Equal(500 - gm.dataGm.PvpData[0].coinReward / 2, gm.dataGm.Gold);
        Assert.Equal(0, gm.dataGm.Experience);
        Assert.Equal(GameMode.None, gm.gameMode);
        Assert.Equal("MainMenu", Loading.NextSceneName);
        World.Frames(2);
        Assert.Equal("MainMenu", EngineHost.ActiveScene);
    }

    [Fact]
    public void AimingHudPlacesCrosshairAndRulersAndItsMenuSetsTheState()
    {
        // No Boot here: the aiming HUD needs only a fresh scene and an X_Game, whose touch flag
        // changes where the crosshair lands.
        World.Fresh();
        X_Game game = Scene.Build<X_Game>(true, g => g.m_bIsTouch = true);
        UIGamePlaying hud = Scene.Build<UIGamePlaying>(true, h =>
        {
            foreach (string icon in new[] { "RifleIcon", "BowIcon", "GrenadeIcon" })
                new GameObject(icon).transform.parent = h.WeaponIndicator.transform;
        });

        // Inputs map to different points with and without touch: (1, -1) gives (325, -150) with
        // touch, and (0.5, 1) gives (0, 360) without.
        hud.UpdateCrosshairPosition(1, -1);
        Assert.Equal(new[] { 325f, -150f }, new[] { hud.Crosshair.transform.localPosition.x, hud.Crosshair.transform.localPosition.y });
        game.m_bIsTouch = false;
        hud.UpdateCrosshairPosition(0.5f, 1);
        Assert.Equal(new[] { 0f, 360f }, new[] { hud.Crosshair.transform.localPosition.x, hud.Crosshair.transform.localPosition.y });

        // The rulers move with the two fractions (0.5 gives 162.5 across, 1 gives 150 up) and the
        // vertical label takes the last text.
        hud.UpdateRulerState(0.5f, 1, "12m", "3m/s");
        Assert.Equal(162.5f, hud.RulerH.transform.localPosition.x);
        Assert.Equal(150f, hud.RulerV.transform.localPosition.y);
        Assert.Equal("3m/s", hud.RulerVValue.text);

        // The icons are found by name under WeaponIndicator and shown or hidden to match the three
        // flags.
        hud.UpdateWeaponIndicator(false, true, false);
        Assert.Equal(new[] { false, true, false },
            new[] { "RifleIcon", "BowIcon", "GrenadeIcon" }.Select(n => hud.WeaponIndicator.transform.Find(n).gameObject.activeSelf));
        hud.UpdateLevelAndAmmoState("Lv 3", "5/5");
        Assert.Equal("5/5", hud.Label_Ammo.text);

        // The menu button sends X_Game back to searching.
        hud.MenuClick();
        Assert.Equal(X_Game.GameState.State_Searching, game.m_eState);
    }

    [Fact]
    public void HeadAndCountryPickersKeepTheChoiceAndApplyIt()
    {
        JalveLioGM gm = World.Boot();
        // Images count from 1 and toggles from 0: image 3 starts toggle 2 active, and toggle 6
        // picks image 7, drawn as head_7.
        Me(gm).image = 3;
        Me(gm).country = "American";
        UITopBar bar = Scene.Build<UITopBar>();
        UIPlayerInfo info = Scene.Build<UIPlayerInfo>();
        UIHeadSelect heads = Scene.Build<UIHeadSelect>(false, h =>
        {
            h.playerinfo = info;
            h.head_toggles = Scene.Toggles(19, i => h.OnToggleValueChange(i + 1));
        });
        UISetting setting = Scene.Build<UISetting>();
        UILanguageSelect countries = Scene.Build<UILanguageSelect>(false, w =>
        {
            w.windowID = UIResourceDefine.WindowID.WindowId_LanguageSelect;
            w.setting = setting;
            // Each country toggle passes the CountryName entry at its own index; the toggle for
            // the saved country starts active.
            w.toggles = Scene.Toggles(13, i => w.OnToggleValueChange(gm.dataGm.CountryName[i]));
        });
        UIManager ui = Scene.Build<UIManager>(true, m => m.windows = new UIBaseWindow[] { countries });

        heads.show();
        Assert.True(heads.head_toggles[2].startsActive);
        heads.head_toggles[6].value = true;
        Scene.Tap(heads.btn_ok);
        Assert.False(heads.gameObject.activeSelf);
        Assert.Equal(7, Me(gm).image);
        Assert.Equal("head_7", info.headIcon.spriteName);
        Assert.Equal(Me(gm).name, info.playerName.text);
        Assert.Equal("0", bar.gold.text);

        // Opening through UIManager raises IsBoxMessengeShow; OK then sets country and language to
        // the pick and changes Localization.language with them.
        ui.ShowWindow(UIResourceDefine.WindowID.WindowId_LanguageSelect);
        Assert.True(countries.gameObject.activeSelf);
        Assert.True(ui.IsBoxMessengeShow);
        Assert.True(countries.toggles[0].startsActive);
        countries.toggles[5].value = true;
        Scene.Tap(countries.BtnOK);
        Assert.False(countries.gameObject.activeSelf);
        Assert.Equal(new[] { "Japan", "Japan", "Japan" }, new[] { Me(gm).country, Me(gm).language, Localization.language });
    }

    [Fact]
    public void FreeRewardAsksForLikesAndAnAdAndClosesWithBackOrEscape()
    {
        World.Boot();
        UIFreeReward box = Scene.Build<UIFreeReward>(false, w => w.windowID = UIResourceDefine.WindowID.WindowId_FreeReward);
        UIManager ui = Scene.Build<UIManager>(true, m => m.windows = new UIBaseWindow[] { box });
        System.Collections.Generic.List<string> likes = new System.Collections.Generic.List<string>();
        // onLikeEvent is static, so the handler is removed in finally; otherwise later tests would
        // go on adding to this list.
        TelnebexSdkListener.onLikeEvent += likes.Add;
        try
        {
            ui.ShowWindow(UIResourceDefine.WindowID.WindowId_FreeReward);
            Assert.True(box.gameObject.activeSelf);
            Assert.True(ui.IsBoxMessengeShow);
            string log = Scene.Output(() =>
            {
                // Each social button raises a like event and opens its address, and Watch asks for
                // a reward ad.
                Scene.Tap(box.BtnFacebook);
                Scene.Tap(box.BtnTwitter);
                Scene.Tap(box.BtnYoutube);
                Scene.Tap(box.BtnWatch);
            });
            Assert.Equal(new[] { "facebook", "twitter", "youtube" }, likes);
            Assert.Equal(new[] { TelnebexSdkConsts.FB_ADDR, TelnebexSdkConsts.TWITTER_ADDR, TelnebexSdkConsts.YOUTUBE_ADDR }, Application.openedURLs);
            Assert.Contains("reward ad requested for 123", log);

            // Back and Escape both close the box, Escape being read on the next frame, and closing
            // clears IsBoxMessengeShow.
            Scene.Tap(box.BtnBack);
            Assert.False(box.gameObject.activeSelf);
            Assert.False(ui.IsBoxMessengeShow);

            ui.ShowWindow(UIResourceDefine.WindowID.WindowId_FreeReward);
            EngineHost.PressKey(KeyCode.Escape);
            World.Frames(1);
            Assert.False(box.gameObject.activeSelf);
        }
        finally
        {
            TelnebexSdkListener.onLikeEvent -= likes.Add;
        }
    }
}
