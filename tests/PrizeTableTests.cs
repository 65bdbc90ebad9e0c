/*
 * Each test clears the saved state with Fresh.Start, sets ball counts in Pro and runs the private
 * TableBuild on a new jgMain through reflection. It then checks the table's length, how often each
 * prize code appears and that slots past the end stay 0. It also checks that every Rot entry is
 * the prize's pay divided by the bet's spin unit and that the table position and Rot are reset to
 * 0.
 */
using System.Linq;
using System.Reflection;
using Xunit;

/// <summary>
/// The prize table that TableBuild builds from the operator's ball counts.
/// </summary>
public class PrizeTableTests
{
    static object Call(jgMain main, string method, params object[] args)
    {
        return typeof(jgMain).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, args);
    }

    [Theory]
    [InlineData(0, 50)]
    [InlineData(2, 100)]
    public void BabHoldsEachPrizeAsOftenAsItsCountAndPaysItInSpins(int bet, int spinUnit)
    {
        Fresh.Start();
        jgMain main = new jgMain();
        Pro.TDATA_1000000 = 2;
        Pro.TDATA_500 = 7;
        // Over 100 balls BallRand spreads them over two bands only.
        Pro.TDATA_100 = 300;
        Pro.Bet = bet;
        Pro.Table = 12;
        Pro.Rot = 5;

        Call(main, "TableBuild");

        // The expression comes to 1638 entries.
        Assert.Equal(1431 - 1 + 2 - 48 + 7 - 53 + 300, Pro.Table_Max);
        int[] hits = Table.Hit.Take(Pro.Table_Max).ToArray();
        Assert.Equal(2, hits.Count(h => h == 1));
        Assert.Equal(7, hits.Count(h => h == 48));
        Assert.Equal(300, hits.Count(h => h == 53));
        Assert.Equal(Pro.TDATA_3000, hits.Count(h => h == 35));
        Assert.DoesNotContain(0, hits);
        Assert.All(Table.Hit.Skip(Pro.Table_Max), h => Assert.Equal(0, h));
        for (int i = 0; i < Pro.Table_Max; i++)
        {
            Assert.Equal((int)Call(main, "PayValue", Table.Hit[i]) / spinUnit, Table.Rot[i]);
        }
        // Prize code 1 pays 20000 * 50: divided by 50 at bet 0 that is 20000 spins, and divided by
        // 100 at bet 2 it is 10000.
        Assert.Equal(20000 * 50 / spinUnit, Table.Rot[System.Array.IndexOf(Table.Hit, 1)]);
        Assert.Equal(0, Pro.Table);
        Assert.Equal(0, Pro.Rot);
    }

    [Fact]
    public void BabStopsAtTheSixThousandEntriesOfTheTable()
    {
        Fresh.Start();
        Pro.TDATA_100 = 7000;

        Call(new jgMain(), "TableBuild");

        // 7000 balls of code 53 overflow the 6000 slots. The other 1378 entries stay, and code 53
        // fills the remaining 4622.
        Assert.Equal(6000, Pro.Table_Max);
        Assert.DoesNotContain(0, Table.Hit);
        Assert.Equal(1431 - 53, Table.Hit.Count(h => h != 53));
    }
}
