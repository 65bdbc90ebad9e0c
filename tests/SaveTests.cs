/*
 * Score, settings and table values are set in a fresh folder and written by the three save
 * methods. A second Fresh.Start moves to an empty folder, where ScoreLoad leaves a value alone.
 * Pointing the data path back at the first folder then lets the three load methods restore every
 * value.
 */
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// Score, operator settings and the prize table go to their files and come back.
/// </summary>
public class SaveTests
{
    [Fact]
    public void ScoreSettingsAndTableComeBackFromTheirFiles()
    {
        string dir = Fresh.Start();
        Score.Credit = 12345;
        Score.Spin = 7;
        Score.Gift = 900;
        Score.AllTotalGift = 4000;
        Pro.Save = true;
        Pro.Bet = 3;
        Pro.Set0 = 12.5f;
        Pro.TDATA_2500 = 99;
        Pro.Table_Max = 1500;
        Pro.Start = 1;
        Pro.DragonStart = true;
        // Index 5999 is the last slot of the 6000-entry table, so the check covers the array's far
        // end.
        Table.Hit[5999] = 53;
        Table.Rot[17] = 321;

        jgMain.ScoreSave();
        jgMain.ProSave();
        jgMain.TableSave();
        Fresh.Start();
        // A folder without saves leaves the values as they are.
        Score.Spin = 3;
        jgMain.ScoreLoad();
        Assert.Equal(3, Score.Spin);
        // The data path is pointed back at the folder the saves went to.
        Application.persistentDataPath = dir;
        jgMain.ScoreLoad();
        jgMain.ProLoad();
        jgMain.TableLoad();

        Assert.True(File.Exists(Path.Combine(dir, "c56432.bin")));
        Assert.Equal(12345, Score.Credit);
        Assert.Equal(7, Score.Spin);
        Assert.Equal(900, Score.Gift);
        Assert.Equal(4000, Score.AllTotalGift);
        Assert.True(Pro.Save);
        Assert.Equal(3, Pro.Bet);
        Assert.Equal(12.5f, Pro.Set0);
        Assert.Equal(99, Pro.TDATA_2500);
        Assert.Equal(1500, Pro.Table_Max);
        Assert.Equal(1, Pro.Start);
        Assert.True(Pro.DragonStart);
        Assert.Equal(53, Table.Hit[5999]);
        Assert.Equal(321, Table.Rot[17]);
    }
}
