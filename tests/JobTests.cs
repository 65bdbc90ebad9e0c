/*
 * Each test drives the game as a player would: Play.Start brings up the scene and returns the
 * button panel, Play.Press runs a button's handler, and Play.Frames or PlayerLoop.RunFrame advance
 * frames. The results are then read from the shared statics such as Score, Pro, Table and Game,
 * from labels through Play.Label, from object visibility through Play.Shown, and from the files in
 * Application.persistentDataPath through Saved. Because that state is static, every test begins
 * with Play.Start. Play.Start(dir) starts again on a folder that already holds saves, so that
 * loading can be checked.
 */
using System.IO;
using System.Linq;
using System.Text.Json;
using UnityEngine;
using Xunit;

/// <summary>
/// One test a job, through the player's scene: buttons pressed, frames run, then the statics, the
/// labels and the saved files read.
/// </summary>
public class JobTests
{
    /// <summary>
    /// Reads a save file as text. The tests match JSON fragments in it with Contains, so a fragment
    /// that names several keys holds only if the file writes them side by side, in that order and
    /// without spaces.
    /// </summary>
    static string Saved(string file)
    {
        return File.ReadAllText(Path.Combine(Application.persistentDataPath, file));
    }

    [Fact]
    public void StartWritesTheDefaultsOnceAndARestartKeepsWhatWasSaved()
    {
        JG_BTN panel = Play.Start();
        string dir = Application.persistentDataPath;

        Assert.Contains("\"Set0\":10,\"Set1\":20,\"Set2\":70,\"Set3\":20,\"Set4\":75", Saved("p33092.bin"));
        Assert.Contains("\"Set_Intebal\":10,\"Set_Speed\":2", Saved("p33092.bin"));
        // The default prize table holds 1431 entries, and exactly that many slots of Table.Hit are
        // nonzero.
        Assert.Equal(1431, Pro.Table_Max);
        Assert.Equal(1431, Table.Hit.Count(h => h != 0));
        // Bet 250 with the 10000 from one credit press gives 10000 / 250 = 40 spins. They are
        // bought as four chunks of 10, one every five frames, so 30 frames are enough.
        Play.Press(panel.Btn_Bet_250);
        Play.Press(panel.Btn_Credit_1);
        Play.Press(panel.Btn_AllSpin);
        Play.Frames(30);
        // The table is copied before the restart so it can be compared with what loading puts
        // back.
        int[] hits = (int[])Table.Hit.Clone();

        // This restarts on the same folder, so everything checked below must come from the saved
        // files.
        Play.Start(dir);

        Assert.Equal(40, Score.Spin);
        Assert.Equal(10000, Score.TotalCredit);
        // The 250 button is stored as bet 3.
        Assert.Equal(3, Pro.Bet);
        Assert.Equal(75f, Pro.Set4);
        Assert.Equal(hits, Table.Hit);
        // With a bet already saved, the bet buttons stay hidden after the restart.
        Assert.False(Play.Shown("UI_BET", "BET_50"));
        Assert.False(Play.Shown("UI_BET", "BET_500"));
    }

    [Fact]
    public void ABetIsChosenOnceHidesTheBetButtonsAndIsSaved()
    {
        JG_BTN panel = Play.Start();

        Play.Press(panel.Btn_Bet_200);
        // Once a bet is chosen, a second press changes nothing: the bet stays 2, the value from
        // the 200 button.
        Play.Press(panel.Btn_Bet_500);

        Assert.Equal(2, Pro.Bet);
        foreach (string bet in new[] { "BET_50", "BET_100", "BET_200", "BET_250", "BET_500" })
        {
            Assert.False(Play.Shown("UI_BET", bet));
        }
        Assert.Contains("\"Bet\":2", Saved("p33092.bin"));
    }

    [Fact]
    public void EachCreditButtonAddsItsAmountToCreditAndTheTotalsAndSaves()
    {
        JG_BTN panel = Play.Start();
        Play.Press(panel.Btn_Bet_100);

        // Each credit press adds its amount: 10000, then 30000, 50000 and 100000. The credit
        // therefore runs 10000, 40000, 90000 and 190000.
        Play.Press(panel.Btn_Credit_1);
        Assert.Equal(10000, Score.Credit);
        Play.Press(panel.Btn_Credit_3);
        Assert.Equal(40000, Score.Credit);
        Play.Press(panel.Btn_Credit_5);
        Assert.Equal(90000, Score.Credit);
        Play.Press(panel.Btn_Credit_10);

        Assert.Equal(190000, Score.Credit);
        // No spin is bought here, so both totals match the credit.
        Assert.Equal(190000, Score.TotalCredit);
        Assert.Equal(190000, Score.AllTotalCredit);
        Assert.Equal("190000", Play.Label("JG_TEXT_CREDIT"));
        Assert.Contains("\"Credit\":190000", Saved("c56432.bin"));
    }

    [Fact]
    public void ASpinCostsOneBetAndIsNotBoughtWithLessCredit()
    {
        JG_BTN panel = Play.Start();
        Play.Press(panel.Btn_Bet_250);
        Play.Press(panel.Btn_Credit_1);

        // At bet 250 a spin takes 250 of the 10000 credit, leaving 9750.
        Play.Press(panel.Btn_Spin);
        Assert.Equal(9750, Score.Credit);
        Assert.Equal(1, Score.Spin);
        // 240 is below the 250 price, so the next press buys nothing and neither the credit nor
        // the spin count moves.
        Score.Credit = 240;
        Play.Press(panel.Btn_Spin);

        Assert.Equal(240, Score.Credit);
        Assert.Equal(1, Score.Spin);
        Assert.Equal("1", Play.Label("JG_TEXT_SPIN"));
    }

    [Fact]
    public void AllSpinClosesThePanelTurnsAllCreditIntoSpinsAndSaves()
    {
        JG_BTN panel = Play.Start();
        // Bet 100 with 100000 + 30000 of credit gives 1300 spins. They are bought as 1000 and then
        // three chunks of 100, five frames each, 20 frames in all.
        Play.Press(panel.Btn_Bet_100);
        Play.Press(panel.Btn_Credit_10);
        Play.Press(panel.Btn_Credit_3);
        // The menu is opened first so the check below can see AllSpin close it at once, before any
        // frame runs.
        Play.Press(panel.Btn_Menu);

        Play.Press(panel.Btn_AllSpin);
        Assert.False(Play.Shown("UI", "EXIT"));
        Play.Frames(30);

        Assert.Equal(1300, Score.Spin);
        Assert.Equal(0, Score.Credit);
        Assert.False(Game.SpinToCredit);
        Assert.Contains("\"Spin\":1300", Saved("c56432.bin"));
    }

    [Fact]
    public void ASpinStopsTheReelsAndCountsItsWinIntoGiftAndTheRanking()
    {
        JG_BTN panel = Play.Start();
        Play.Press(panel.Btn_Bet_100);
        Play.Press(panel.Btn_Credit_1);
        // One spin is bought for 100, which Start then uses.
        Play.Press(panel.Btn_Spin);
        // The periodic small win falls on this spin.
        Table.Rot[Pro.Table] = 1000;
        Game.HitMax = 0;

        // Start takes the bought spin at once, moving the count from 1 to 0.
        Play.Press(panel.Btn_Start);
        Assert.True(Game.Start);
        Assert.Equal(0, Score.Spin);
        Assert.True(ReelData.Sh[3]);
        // The 44 reel cells are named by reel n / 11 and cell n % 11; for example, n = 25 finds
        // JG_REEL_2_3.
        Transform[] cells = Enumerable.Range(0, 44).Select(n => GameObject.Find("JG_REEL_" + n / 11 + "_" + n % 11).transform).ToArray();
        // The 1000-frame cap makes a spin that never gets there fail the test instead of hanging
        // it.
        for (int i = 0; i < 1000 && Game.Tp != 50; i++)
        {
            PlayerLoop.RunFrame();
            // A cell scrolling in is cropped at 128, where a full-size cell at 192 begins.
            foreach (Transform cell in cells.Where(c => c.localScale.y < 128 && c.position.x < 320))
            {
                // For example, a cell scaled 64 tall at x = 160 gives 160 - 64 / 2 = 128.
                Assert.Equal(128f, cell.position.x - cell.localScale.y / 2);
            }
        }
        // The win is read when the loop ends, and by then every reel flag must be false.
        int win = Score.Win;
        Assert.True(win > 0);
        Assert.False(ReelData.Sh.Any(moving => moving));
        Play.Frames(1);
        // The win label appears a frame later, and its colour tag is stripped before comparing.
        Assert.Equal(win.ToString(), Play.Label("JG_TEXT_WIN").Replace("[FFDF00]", ""));
        Assert.True(HitLine.Sh);
        Play.Frames(60);
        Assert.True(Play.Shown("HIT_REEL", "HIT_REEL_001"));
        Assert.True(Play.Shown("JACKPOT_REEL", "JACKPOT_REEL_000"));
        // Over the rest of the spin the count-up moves the win into Gift, leaving Win at 0. This
        // win, the only one so far, heads the ranking.
        Play.ToEndOfSpin();

        Assert.Equal(win, Score.Gift);
        Assert.Equal(0, Score.Win);
        Assert.Equal(win, Ranking.Value[0]);
        Assert.Equal("", Play.Label("JG_TEXT_WIN"));
        Assert.False(HitLine.Sh);
        Assert.False(Play.Shown("HIT_REEL", "HIT_REEL_001"));
        Assert.False(Play.Shown("JACKPOT_REEL", "JACKPOT_REEL_000"));
        Assert.False(Play.Shown("MAIN_OBJECT", "EFFECT"));
    }

    [Fact]
    public void AutoPlayPlaysSpinAfterSpinUntilStoppedOrOut()
    {
        JG_BTN panel = Play.Start();
        // At bet 50, with 10000 credit, three spins are bought, so the count is 3.
        Play.Press(panel.Btn_Bet_50);
        Play.Press(panel.Btn_Credit_1);
        for (int i = 0; i < 3; i++)
        {
            Play.Press(panel.Btn_Spin);
        }

        // Auto play starts a spin straight away, taking the count to 2.
        Play.Press(panel.Btn_AutoStart);
        Assert.Equal(2, Score.Spin);
        // Stopping auto play lets the running spin finish, and the 30 frames after it show that no
        // further spin starts.
        Play.Press(panel.Btn_Stop);
        Play.ToEndOfSpin();
        Play.Frames(30);
        Assert.Equal(2, Score.Spin);
        // Auto play turned on while a spin runs goes on from its end.
        Play.Press(panel.Btn_Start);
        Play.Press(panel.Btn_AutoStart);
        // The loop runs until every spin is used and the last one has ended, capped at 6000
        // frames.
        for (int i = 0; i < 6000 && (Score.Spin > 0 || Game.Start); i++)
        {
            PlayerLoop.RunFrame();
        }

        Assert.Equal(0, Score.Spin);
        Assert.False(Game.Start);
        Assert.False(IOKey.Start);
    }

    [Fact]
    public void TheMenuOpensThePanelWhereClearEmptiesGiftAndExitKeepsIt()
    {
        // These are the seven menu items, checked together after each open or close.
        string[] items = { "SW_RANKING", "CLEAR", "CREDIT_000", "CREDIT_001", "CREDIT_002", "CREDIT_003", "EXIT" };
        JG_BTN panel = Play.Start();
        Play.Press(panel.Btn_Bet_100);
        // A gift is set directly so that Exit and Clear have something to keep or empty.
        Score.Gift = 5000;

        Play.Press(panel.Btn_Menu);
        Assert.All(items, item => Assert.True(Play.Shown("UI", item)));
        // A second press of the menu button closes the panel.
        Play.Press(panel.Btn_Menu);
        Assert.All(items, item => Assert.False(Play.Shown("UI", item)));
        Play.Press(panel.Btn_Menu);
        Play.Press(panel.Btn_Exit);
        Assert.All(items, item => Assert.False(Play.Shown("UI", item)));
        Assert.Equal(5000, Score.Gift);
        Play.Press(panel.Btn_Menu);
        Play.Press(panel.Btn_Clear);

        Assert.All(items, item => Assert.False(Play.Shown("UI", item)));
        Assert.Equal(0, Score.Gift);
        Assert.Contains("\"Gift\":0", Saved("c56432.bin"));
    }

    [Fact]
    public void TheRankingShowsTheBestWinsInOrderAndHidesAgain()
    {
        JG_BTN panel = Play.Start();
        Play.Press(panel.Btn_Bet_100);
        // Each pass fakes one spin: it sets the outcome type at position 1 with no fever, jumps
        // straight to the judging step and plays the spin out. The ranking below expects 3000 and
        // 1000, 4000 in total.
        foreach (int type in new[] { 8, 50 })
        {
            Reel.Type = type;
            Reel.Pos = 1;
            Game.Fever = 0;
            Game.Tp = 41;
            Game.Start = true;
            Play.ToEndOfSpin();
        }

        Play.Press(panel.Btn_Ranking);
        // The lines, new to the frame loop, draw from the frame after.
        Play.Frames(1);
        Assert.True(Play.Shown("UI", "RANKING"));
        Assert.Equal("1 : 3000", Play.Label("JG_RANK_000"));
        Assert.Equal("2 : 1000", Play.Label("JG_RANK_001"));
        // A slot without a win shows its rank with nothing after the colon.
        Assert.Equal("3 : ", Play.Label("JG_RANK_002"));
        Assert.Equal("TOTAL : 4000", Play.Label("JG_RANK_010"));
        Play.Press(panel.Btn_Ranking);

        Assert.False(Play.Shown("UI", "RANKING"));
    }

    [Fact]
    public void AScheduledPrizeRunsItsShowLandsOnTheReelsAndRebuildsTheSpentTable()
    {
        JG_BTN panel = Play.Start();
        Play.Press(panel.Btn_Bet_50);
        Play.Press(panel.Btn_Credit_1);
        // 21 spins are bought at bet 50: Start uses one and auto play the other 20.
        for (int i = 0; i < 21; i++)
        {
            Play.Press(panel.Btn_Spin);
        }
        // The first entry, 3750 after one spin, is the last of a one-entry table; no bonus game,
        // and EventMode 2, which pays the drawn prize itself.
        Table.Hit[0] = 33;
        Table.Rot[0] = 1;
        Pro.Table_Max = 1;
        Pro.Set1 = 0;
        Pro.Set3 = 0;
        Pro.Set4 = 0;
        Shark.Sh = false;

        Play.Press(panel.Btn_Start);
        Play.ToEndOfSpin();
        // UserHit 33 lies between the 31 and 45 that CheckStart ranks as tiers 1 and 0 in the rule
        // tests, and it gets tier 1.
        Assert.True(Pro.Hit);
        Assert.Equal(33, Pro.UserHit);
        Assert.Equal(1, Pro.EventTp);
        Assert.Equal(2, Pro.EventMode);
        bool bigDrop = false;
        Play.Press(panel.Btn_AutoStart);
        // Auto play runs the remaining spins and the prize show, capped at 12000 frames.
        for (int i = 0; i < 12000 && (Score.Spin > 0 || Game.Start); i++)
        {
            PlayerLoop.RunFrame();
            // The flag is ORed in on each frame because it is checked only after the loop.
            bigDrop |= BigDropData.Sh;
        }

        Assert.True(bigDrop);
        // The drawn prize of 3750 is paid into Gift, and the reels end showing symbol 6 on rows 1
        // to 3 at the stopped position.
        Assert.Equal(3750, Score.Gift);
        Assert.Equal(7, Reel.Type);
        Assert.All(new[] { 1, 2, 3 }, row => Assert.Equal(6, Reel.Num[row, Reel.Pos]));
        // With its one entry spent, the table is rebuilt to the default 1431 entries and the
        // position goes back to 0. Both the settings file and the table file hold the new table.
        Assert.False(Pro.Hit);
        Assert.Equal(1431, Pro.Table_Max);
        Assert.Equal(0, Pro.Table);
        Assert.Contains("\"Table_Max\":1431", Saved("p33092.bin"));
        // The table file is JSON whose Hit property holds the whole array, parsed here on its own.
        int[] saved = JsonSerializer.Deserialize<int[]>(JsonDocument.Parse(Saved("t25643.bin")).RootElement.GetProperty("Hit"));
        Assert.Equal(1431, saved.Count(h => h != 0));
    }

    [Fact]
    public void SmallWinsAndTheRichAndDragonRichSequencesComeOnTheirCounts()
    {
        // At bet 50 the 10000 credit buys 200 spins.
        JG_BTN panel = Play.Start();
        Play.Press(panel.Btn_Bet_50);
        Play.Press(panel.Btn_Credit_1);
        Play.Press(panel.Btn_AllSpin);
        Play.Frames(30);
        Table.Rot[Pro.Table] = 1000;
        Game.HitMax = 1;
        Rich.Max = 1;
        // DragonRich.Max is kept high here and dropped to 1 later, when its turn comes.
        DragonRich.Max = 1000;
        Shark.Sh = false;

        // The first spin starts the Rich sequence without paying anything.
        Play.Spin(panel);
        Assert.Equal(0, Score.Gift);
        Assert.True(Rich.Start);
        Play.Spin(panel);
        Assert.True(Score.Gift > 0);
        Assert.InRange(Table.Rot[Pro.Table], 1002, 1010);
        // Two spins plus these seven make nine, so the next Start is the tenth.
        for (int i = 0; i < 7; i++)
        {
            Play.Spin(panel);
        }
        Assert.False(Game.BigEvent);
        // The tenth spin of the sequence starts its first show.
        Play.Press(panel.Btn_Start);
        Assert.True(Game.BigEvent);
        Play.ToEndOfSpin();
        // Up to 70 spins are played to run the sequence to its end.
        for (int i = 0; i < 70 && Rich.Start; i++)
        {
            Play.Spin(panel);
        }
        // With Rich idle, DragonRich counts to its own start.
        DragonRich.Ct = 0;
        DragonRich.Max = 1;
        for (int i = 0; i < 9; i++)
        {
            Play.Spin(panel);
        }
        Assert.True(DragonRich.Start);
        Assert.False(SmallFish.Sh);
        // After nine counted spins, this tenth press starts the small fish.
        Play.Press(panel.Btn_Start);

        Assert.True(SmallFish.Sh);
    }

    [Fact]
    public void TestModeFromTheSavedSettingsRunsTheSequencesThroughZy()
    {
        // A first start writes the files. Pro.Start 1 and the table count are then saved, so the
        // restart on the same folder comes up in test mode.
        Play.Start();
        string dir = Application.persistentDataPath;
        Pro.Start = 1;
        Table.Rot[0] = 1000;
        jgMain.ProSave();
        jgMain.TableSave();
        JG_BTN panel = Play.Start(dir);
        Assert.True(Game.Test);
        Play.Press(panel.Btn_Bet_50);
        Play.Press(panel.Btn_Credit_1);
        Play.Press(panel.Btn_AllSpin);
        Play.Frames(30);
        Rich.Max = 1;
        Game.HitMax = 1000;
        Shark.Sh = false;

        // Nine spins leave the show off; the tenth press starts Rich, with its count at 10,
        // together with the big drop.
        for (int i = 0; i < 9; i++)
        {
            Play.Spin(panel);
        }
        Assert.False(BigDropData.Sh);
        Play.Press(panel.Btn_Start);

        Assert.True(Rich.Start);
        Assert.Equal(10, Rich.Cnt);
        Assert.True(BigDropData.Sh);
    }

    [Theory]
    [InlineData("BigDropStart", "MAIN_OBJECT", "BIG_DROP")]
    [InlineData("WaterDropStart", "WATER_GROUP", "WATER_DROP_000")]
    [InlineData("ShipStart", "SHIP", "SHIP_000")]
    [InlineData("FishGroupStart", "FISH_GROUP", "FISH_GROUP_000")]
    [InlineData("RayFishStart", "RAY", "RAY_005")]
    [InlineData("SharkStart", "SHARK_GROUP", "SHARK_GROUP_000")]
    [InlineData("SmallFishStart", "MAIN_OBJECT", "SMALL_FISH")]
    [InlineData("DolphinGroupStart", "DOLPHIN_GROUP", "DOLPHIN_GROUP_000")]
    public void EachBonusShowShowsItsObjectsMovesThemAndHidesThemAtTheEnd(string show, string parent, string child)
    {
        Play.Start();
        Shark.Sh = false;
        // Transform.Find by a plain name searches only the parent's direct children.
        Transform o = GameObject.Find(parent).transform.Find(child);

        // GetMethod with only a name finds public methods, and Invoke(null, null) needs the method
        // to be static and to take no arguments.
        typeof(jgMain).GetMethod(show).Invoke(null, null);
        // Two frames let the show appear; its position, scale and alpha are then noted.
        Play.Frames(2);
        Assert.True(o.gameObject.activeSelf);
        Vector3 at = o.position;
        Vector3 size = o.localScale;
        float alpha = o.GetComponent<Renderer>().material.color.a;
        Play.Frames(150);
        // This passes if x, y, the horizontal scale or alpha changed in 150 frames.
        Assert.True(o.position.x != at.x || o.position.y != at.y || o.localScale.x != size.x || o.GetComponent<Renderer>().material.color.a != alpha);
        // The loop runs until the object is hidden or fully transparent, capped at 6000 frames.
        // The 1000 frames after it let every show flag settle.
        for (int i = 0; i < 6000 && o.gameObject.activeSelf && o.GetComponent<Renderer>().material.color.a > 0; i++)
        {
            PlayerLoop.RunFrame();
        }
        Play.Frames(1000);

        Assert.True(!o.gameObject.activeSelf || o.GetComponent<Renderer>().material.color.a == 0);
        Assert.False(Game.BigEvent);
        Assert.False(BigDropData.Sh || WaterDropData.Sh || Ship.Sh || ShipBomb.Sh || FishGroupData.Sh || RayFishData.Sh || Shark.Sh || SmallFish.Sh);
        Assert.False(WaterDrop.Sh.Any(s => s) || FishGroup.Sh.Any(s => s) || RayFish.Sh.Any(s => s) || SharkGroup.Sh.Any(s => s) || DolphinGroup.Sh.Any(s => s));
    }

    [Fact]
    public void TheVideoTitleHidesTheTitlePlaysItsClipToTheEndAndBringsTheTitleBack()
    {
        Play.Start();
        string[][] title = { new[] { "UI_3DCAM", "3DCAM" }, new[] { "UI_FISH", "UI_FISH_000" }, new[] { "UI_FISH", "UI_FISH_003" }, new[] { "MTITLE", "TITLE_000" }, new[] { "MTITLE", "TITLE_002" } };

        // Clip index 2 is mVideo_002.mp4, which lasts 47000 ms.
        jgMain.VideoTitleStart(2, false);
        Play.Frames(2);
        Assert.All(title, o => Assert.False(Play.Shown(o[0], o[1])));
        Assert.True(Play.Shown("VIDEO", "VIDEO_PLAYER"));
        Assert.True(Play.Shown("VIDEO", "VIDEO_DRAW"));
        var player = GameObject.Find("VIDEO_PLAYER").GetComponent<RenderHeads.Media.AVProVideo.MediaPlayer>();
        Assert.Equal("mVideo_002.mp4", player.m_VideoPath);
        Assert.Equal(47000f, player.GetDurationMs());
        // The third clip runs 47 s, well past the 21 s of the other two.
        Play.Frames(30 * 30);
        // After 900 frames, playback must be past 25 s with the title show still on; the 600
        // frames after carry it past the clip's end.
        Assert.True(player.GetCurrentTimeMs() > 25000f);
        Assert.True(VideoTitle.Sh);
        Play.Frames(30 * 20);

        Assert.All(title, o => Assert.True(Play.Shown(o[0], o[1])));
        Assert.False(Play.Shown("VIDEO", "VIDEO_PLAYER"));
        Assert.False(Play.Shown("VIDEO", "VIDEO_DRAW"));
        Assert.False(VideoTitle.Sh);
    }

    [Fact]
    public void TheLabelsShowTheScoresBlankAtZeroAndTheFeverLevel()
    {
        Play.Start();
        Score.Credit = 1200;
        Score.Spin = 0;
        Score.Gift = 35;
        Score.Win = 400;
        Reel.Pos = 2;

        // Fever 0 to 4 shows as x1 to x5, each label refreshed by one frame.
        foreach (int fever in new[] { 0, 1, 2, 3, 4 })
        {
            Game.Fever = fever;
            Play.Frames(1);
            Assert.Equal("Fever x" + (fever + 1), Play.Label("JG_TEXT_FEVER"));
        }
        Assert.Equal("1200", Play.Label("JG_TEXT_CREDIT"));
        // A spin count of 0 leaves its label blank, while the win label carries the colour tag.
        Assert.Equal("", Play.Label("JG_TEXT_SPIN"));
        Assert.Equal("35", Play.Label("JG_TEXT_GIFT"));
        Assert.Equal("[FFDF00]400", Play.Label("JG_TEXT_WIN"));
        Assert.Equal(1.1614584f, GameObject.Find("JG_TEXT_WIN").transform.position.x);
    }
}
