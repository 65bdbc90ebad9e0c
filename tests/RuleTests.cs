/*
 * The tests set the shared statics directly and reach private jgMain methods through reflection on
 * a new instance, so each rule is checked without playing through the scene. Judge puts a spin
 * into its judging step for one frame, and the count-up and all-spin tests run frames from a state
 * set by hand. The random and CheckStart tests call jgMain, jgSystem and jgTest directly after
 * Fresh.Start.
 */
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>
/// The rules the jobs rest on: outcomes, payouts, the count-up, the all-spin chunks, the random
/// bounds and the prize shows' tiers.
/// </summary>
public class RuleTests
{
    /// <summary>
    /// Each call makes a new jgMain and looks up a non-public instance method by name; the caller
    /// casts the boxed result.
    /// </summary>
    static object Call(string method, params object[] args)
    {
        return typeof(jgMain).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(new jgMain(), args);
    }

    /// <summary>
    /// Runs state 41 of a spin, which judges the reels and pays.
    /// </summary>
    static void Judge()
    {
        // Both flags must be set before the single frame, and that one frame is enough for the
        // payout to reach Score.Win.
        Game.Start = true;
        Game.Tp = 41;
        PlayerLoop.RunFrame();
    }

    [Fact]
    public void EveryOutcomePaysItsPrizeAmountAtAFeverOfOneToFive()
    {
        Play.Start();

        for (int a = 1; a <= 53; a++)
        {
            // Each outcome is set up and judged twenty times. Every run must keep the fever within
            // 0 to 4 and still pay exactly PayValue(a).
            for (int k = 0; k < 20; k++)
            {
                jgMain.ReelTypeSetting(a);
                Assert.InRange(Game.Fever, 0, 4);
                Judge();
                Assert.Equal((int)Call("PayValue", a), Score.Win);
            }
        }
        // An outcome without an entry clears the fever and keeps the type it had.
        Reel.Type = 7;
        jgMain.ReelTypeSetting(54);
        Assert.Equal(0, Game.Fever);
        Assert.Equal(7, Reel.Type);
    }

    [Theory]
    [InlineData(1, 1, 0, 100000, false)]
    [InlineData(11, 0, 2, 300, false)]
    [InlineData(30, 1, 4, 1000000, true)]
    [InlineData(40, 2, 1, 400, true)]
    [InlineData(50, 1, 0, 3000, true)]
    [InlineData(50, 0, 3, 6000, true)]
    public void ATypePaysItsAmountOnTheMiddleColumnHalfElsewhereTimesTheFever(int type, int pos, int fever, int win, bool side)
    {
        Play.Start();
        Reel.Type = type;
        Reel.Pos = pos;
        Game.Fever = fever;

        Judge();

        // As a worked row, type 50 pays 3000 at position 1 with fever 0. At position 0 it pays
        // half, 1500, times fever 3 + 1, giving 6000.
        Assert.Equal(win, Score.Win);
        Assert.Equal(side, Reel.Side);
        Assert.Equal(win, Score.TotalGift);
        Assert.Equal(50, Game.Tp);
    }

    [Fact]
    public void NoTypeMeansNoWin()
    {
        Play.Start();
        Reel.Type = 0;

        Judge();

        Assert.Equal(0, Score.Win);
        Assert.Equal(0, Ranking.Value[0]);
        Assert.Equal(100, Game.Tp);
    }

    [Theory]
    [InlineData(1500000000, 100000000)]
    [InlineData(150000000, 10000000)]
    [InlineData(15000000, 1000000)]
    [InlineData(1500000, 100000)]
    [InlineData(150000, 10000)]
    [InlineData(15000, 1000)]
    [InlineData(1500, 100)]
    [InlineData(10, 10)]
    public void TheCountUpMovesOnePowerOfTenBelowTheWinEveryFifthFrame(int win, int step)
    {
        Play.Start();
        Score.Win = win;
        Game.Start = true;
        Game.Tp = 52;

        // Four frames leave the win untouched. On the fifth, 1500 becomes 1400 and Gift 100, and a
        // win of 10 drops to 0 in one step, after which the next frame moves on to 53 instead of
        // staying at 52.
        Play.Frames(4);
        Assert.Equal(win, Score.Win);
        Play.Frames(1);
        Assert.Equal(win - step, Score.Win);
        Assert.Equal(step, Score.Gift);
        Play.Frames(1);

        Assert.Equal(win - step == 0 ? 53 : 52, Game.Tp);
    }

    [Theory]
    [InlineData(50)]
    [InlineData(100)]
    [InlineData(200)]
    [InlineData(250)]
    [InlineData(500)]
    public void AllSpinTakesTheLargestChunkOfSpinsTheCreditCoversAtTheBet(int price)
    {
        JG_BTN panel = Play.Start();
        // The bet button is picked by name through reflection and wrapped as an action for
        // Play.Press.
        Play.Press(() => typeof(JG_BTN).GetMethod("Btn_Bet_" + price).Invoke(panel, null));
        // For price 50 the credit is 555550 + 49 = 555599. That is enough for 11111 spins, taken
        // as 10000, 1000, 100, 10 and 1, one chunk every five frames, with 49 left.
        Score.Credit = price * 11111 + price - 1;

        Play.Press(panel.Btn_AllSpin);
        List<int> spins = new List<int>();
        for (int i = 0; i < 5; i++)
        {
            int before = Score.Spin;
            Play.Frames(5);
            spins.Add(Score.Spin - before);
        }
        // Five more frames show that nothing further is taken and that the conversion has ended.
        Play.Frames(5);

        Assert.Equal(new[] { 10000, 1000, 100, 10, 1 }, spins);
        Assert.Equal(price - 1, Score.Credit);
        Assert.False(Game.SpinToCredit);
    }

    [Fact]
    public void IntRandKeepsToItsBoundsAndBaaToItsBand()
    {
        Fresh.Start();
        HashSet<int> seen = new HashSet<int>();
        Pro.Table_Max = 1000;

        for (int i = 0; i < 2000; i++)
        {
            // The draws must hit every value from 3 to 7, which shows both bounds are inclusive.
            seen.Add(jgMain.IntRand(3, 7));
            Assert.InRange(jgSystem.IntRand(3, 7), 3, 7);
            Assert.InRange(jgTest.IntRand(3, 7), 3, 7);
            Assert.InRange((int)Call("BallRand", 1, 0), 0, 1000);
            // With Table_Max 1000 and four balls, band i spans 250 * i to 250 * (i + 1); for
            // example, band 1 runs from 250 to 500. The last band stops at 999.
            Assert.InRange((int)Call("BallRand", 4, 0), 0, 250);
            Assert.InRange((int)Call("BallRand", 4, 1), 250, 500);
            Assert.InRange((int)Call("BallRand", 4, 3), 750, 999);
            // Over 100 balls there are two bands.
            Assert.InRange((int)Call("BallRand", 300, 1), 500, 999);
            Assert.InRange((int)Call("BallRand", 300, 2), 0, 500);
        }

        Assert.Equal(new[] { 3, 4, 5, 6, 7 }, new SortedSet<int>(seen));
        // Equal bounds return that bound, and the reversed bounds 9 and 2 return 2.
        Assert.Equal(4, jgMain.IntRand(4, 4));
        Assert.Equal(2, jgMain.IntRand(9, 2));
    }

    [Theory]
    [InlineData(45, false, 0)]
    [InlineData(31, false, 1)]
    [InlineData(26, false, 2)]
    [InlineData(20, false, 3)]
    [InlineData(17, false, 4)]
    [InlineData(7, false, 5)]
    [InlineData(1, false, 6)]
    [InlineData(17, true, 0)]
    [InlineData(7, true, 1)]
    [InlineData(4, true, 2)]
    public void CheckStartPicksAHigherTierForABiggerPrize(int userHit, bool dragon, int tier)
    {
        Fresh.Start();
        Pro.UserHit = userHit;
        // A draw of 1 to 100 below Set0 keeps dragon time off.
        Pro.Set0 = dragon ? 0 : 101;
        Pro.Set3 = 100;

        // Larger prizes get lower tier numbers: 45 gives tier 0 and 1 gives tier 6. With dragon
        // time the scale starts again, so 17 gives tier 0.
        jgTest.CheckStart();

        Assert.Equal(dragon, Pro.DragonStart);
        Assert.Equal(tier, Pro.EventTp);
    }

    [Fact]
    public void DragonTimeComesOnlyForPrizesFourToNineteen()
    {
        Fresh.Start();
        Pro.UserHit = 3;
        Pro.Set0 = 0;

        // Even with Set0 at 0, prize 3 gets no dragon time and falls to tier 6.
        jgTest.CheckStart();

        Assert.False(Pro.DragonStart);
        Assert.Equal(6, Pro.EventTp);
    }

    [Theory]
    [InlineData(false, 101, 0, 100, 0, true, false, 0)]
    [InlineData(false, 0, 101, 0, 100, false, true, 1)]
    [InlineData(false, 0, 0, 0, 0, false, false, 2)]
    [InlineData(true, 0, 0, 100, 100, false, false, 1)]
    [InlineData(true, 0, 0, 100, 0, false, false, 2)]
    public void CheckStartDrawsTheBonusTheDolphinsAndTheModeFromTheSettings(bool sh, float set1, float set2, float set3, float set4, bool bonus, bool dolphins, int mode)
    {
        Fresh.Start();
        Pro.UserHit = 30;
        Pro.Sh = sh;
        Pro.Set1 = set1;
        Pro.Set2 = set2;
        Pro.Set3 = set3;
        Pro.Set4 = set4;

        // In these rows a setting of 100 or 101 turns a draw on and 0 turns it off. Sh clears Set3
        // before the mode is drawn, so row four, with Set4 at 100, gets mode 1, and row five, with
        // Set4 at 0, gets mode 2.
        jgTest.CheckStart();

        Assert.Equal(bonus, Pro.Event);
        Assert.Equal(dolphins, Pro.Mode);
        Assert.Equal(mode, Pro.EventMode);
        // Mode 1 lays out the prize's steps in Game.Data, which add up to the prize.
        Assert.Equal(mode == 1, Game.Data[0] != 0);
        Assert.Equal(sh ? 0 : set3, Pro.Set3);
    }
}
