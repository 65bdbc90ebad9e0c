using UnityEngine;

public partial class jgMain : MonoBehaviour
{
    // 구슬의 갯수에 따라서 랜덤으로 번호 제공 하기

    private int BallRand(int count, int index) 
    {

        int data = 0;
        int div = 0;

        // Counts above 100 fall back to two bands, so the table splits into a lower and an upper
        // half.
        if (count > 100) {
            count = 2;
        }

        if(count > 0) {
            div = index % count;
        } else {
            div = 0;
        }

        if (count <= 1) {
            data = IntRand(0, Pro.Table_Max);
        } else if (div == 0) {
            data = IntRand(0, Pro.Table_Max / count);
        } else if (count - 1 == div) {
            // The last band runs to Table_Max - 1 so the remainder of the integer division is not
            // lost.
            data = IntRand(Pro.Table_Max / count * div, (Pro.Table_Max - 1));
        } else {
            data = IntRand(Pro.Table_Max / count * div, Pro.Table_Max / count * (div + 1));
        }

        return data;
    }

    /// <summary>
    /// Builds the prize table. Each Pro.TDATA_ field is how many balls of that prize the table
    /// holds, and Table_Max is their sum, at most the 6000 entries of Table. A prize's balls are
    /// spread one to a band by BallRand; a slot already taken passes the ball on to the next free
    /// one. Each slot's Rot is the number of spins that pays for its prize, in the spin unit
    /// GameHit uses. The table then starts again from its first entry.
    /// </summary>
    private void TableBuild()
    {
        int[,] ball =
        {
            { Pro.TDATA_1000000, Pay.TDATA_1000000 },
            { Pro.TDATA_800000, Pay.TDATA_800000 },
            { Pro.TDATA_600000, Pay.TDATA_600000 },
            { Pro.TDATA_500000, Pay.TDATA_500000 },
            { Pro.TDATA_400000, Pay.TDATA_400000 },
            { Pro.TDATA_300000, Pay.TDATA_300000 },
            { Pro.TDATA_250000, Pay.TDATA_250000 },
            { Pro.TDATA_200000, Pay.TDATA_200000 },
            { Pro.TDATA_150000, Pay.TDATA_150000 },
            { Pro.TDATA_125000, Pay.TDATA_125000 },
            { Pro.TDATA_100000, Pay.TDATA_100000 },
            { Pro.TDATA_80000, Pay.TDATA_80000 },
            { Pro.TDATA_75000, Pay.TDATA_75000 },
            { Pro.TDATA_62500, Pay.TDATA_62500 },
            { Pro.TDATA_60000, Pay.TDATA_60000 },
            { Pro.TDATA_50000, Pay.TDATA_50000 },
            { Pro.TDATA_40000, Pay.TDATA_40000 },
            { Pro.TDATA_37500, Pay.TDATA_37500 },
            { Pro.TDATA_30000, Pay.TDATA_30000 },
            { Pro.TDATA_25000, Pay.TDATA_25000 },
            { Pro.TDATA_20000, Pay.TDATA_20000 },
            { Pro.TDATA_15000, Pay.TDATA_15000 },
            { Pro.TDATA_12500, Pay.TDATA_12500 },
            { Pro.TDATA_12000, Pay.TDATA_12000 },
            { Pro.TDATA_10000, Pay.TDATA_10000 },
            { Pro.TDATA_9000, Pay.TDATA_9000 },
            { Pro.TDATA_7500, Pay.TDATA_7500 },
            { Pro.TDATA_6250, Pay.TDATA_6250 },
            { Pro.TDATA_6000, Pay.TDATA_6000 },
            { Pro.TDATA_5000, Pay.TDATA_5000 },
            { Pro.TDATA_4500, Pay.TDATA_4500 },
            { Pro.TDATA_4000, Pay.TDATA_4000 },
            { Pro.TDATA_3750, Pay.TDATA_3750 },
            { Pro.TDATA_3200, Pay.TDATA_3200 },
            { Pro.TDATA_3000, Pay.TDATA_3000 },
            { Pro.TDATA_2500, Pay.TDATA_2500 },
            { Pro.TDATA_2400, Pay.TDATA_2400 },
            { Pro.TDATA_2250, Pay.TDATA_2250 },
            { Pro.TDATA_2000, Pay.TDATA_2000 },
            { Pro.TDATA_1600, Pay.TDATA_1600 },
            { Pro.TDATA_1500, Pay.TDATA_1500 },
            { Pro.TDATA_1250, Pay.TDATA_1250 },
            { Pro.TDATA_1200, Pay.TDATA_1200 },
            { Pro.TDATA_1000, Pay.TDATA_1000 },
            { Pro.TDATA_800, Pay.TDATA_800 },
            { Pro.TDATA_750, Pay.TDATA_750 },
            { Pro.TDATA_600, Pay.TDATA_600 },
            { Pro.TDATA_500, Pay.TDATA_500 },
            { Pro.TDATA_400, Pay.TDATA_400 },
            { Pro.TDATA_300, Pay.TDATA_300 },
            { Pro.TDATA_250, Pay.TDATA_250 },
            { Pro.TDATA_200, Pay.TDATA_200 },
            { Pro.TDATA_100, Pay.TDATA_100 }
        };
        int i, k, slot;
        int placed = 0;

        Pro.Table_Max = 0;
        for (i = 0; i < ball.GetLength(0); i++) {
            Pro.Table_Max += ball[i, 0];
        }
        if (Pro.Table_Max > 6000) {
            Pro.Table_Max = 6000;
        }
        for (i = 0; i < 6000; i++) {
            Table.Hit[i] = 0;
            Table.Rot[i] = 0;
        }
        for (i = 0; i < ball.GetLength(0); i++) {
            for (k = 0; k < ball[i, 0] && placed < Pro.Table_Max; k++) {
                // BallRand can draw Table_Max itself, which wraps round to the first slot.
                slot = BallRand(ball[i, 0], k) % Pro.Table_Max;
                while (Table.Hit[slot] != 0) {
                    slot = (slot + 1) % Pro.Table_Max;
                }
                Table.Hit[slot] = ball[i, 1];
                placed++;
            }
        }
        for (i = 0; i < Pro.Table_Max; i++) {
            if (Pro.Bet > 0) {
                Table.Rot[i] = PayValue(Table.Hit[i]) / 100;
            } else {
                Table.Rot[i] = PayValue(Table.Hit[i]) / 50;
            }
        }
        Pro.Table = 0;
        Pro.Rot = 0;
    }
}
