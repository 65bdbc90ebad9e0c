/// <summary>
/// Global mutable game state held entirely in static fields, so values of the struct carry no data
/// and any code can read or write these without a reference. It pairs a reassignable copy of the
/// 1-to-53 prize-table index set with flags, counters and five float settings. Nothing here checks
/// ranges or the order of writes.
/// </summary>
public struct Pro
{
    /// <summary>
    /// Prize-table indexes run 1 to 53 in descending amount order and repeat Pay.TDATA_*, so both
    /// sets must stay equal. Unlike those constants, these can be reassigned at runtime. No entry
    /// uses 0.
    /// </summary>
    public static int TDATA_1000000 = 1;
    /// <summary>
    /// Each index is one more than the entry above, following the amounts from largest to smallest.
    /// </summary>
    public static int TDATA_800000 = 2;
    public static int TDATA_600000 = 3;
    public static int TDATA_500000 = 4;
    public static int TDATA_400000 = 5;
    public static int TDATA_300000 = 6;
    public static int TDATA_250000 = 7;
    public static int TDATA_200000 = 8;

    /// <summary>
    /// Blank lines split the indexes into groups of eight: 1–8, 9–16, 17–24 and so on, up to 41–48.
    /// </summary>
    public static int TDATA_150000 = 9;
    public static int TDATA_125000 = 10;
    public static int TDATA_100000 = 11;
    public static int TDATA_80000 = 12;
    public static int TDATA_75000 = 13;
    public static int TDATA_62500 = 14;
    public static int TDATA_60000 = 15;
    public static int TDATA_50000 = 16;

    public static int TDATA_40000 = 17;
    public static int TDATA_37500 = 18;
    public static int TDATA_30000 = 19;
    public static int TDATA_25000 = 20;
    public static int TDATA_20000 = 21;
    public static int TDATA_15000 = 22;
    public static int TDATA_12500 = 23;
    public static int TDATA_12000 = 24;

    public static int TDATA_10000 = 25;
    public static int TDATA_9000 = 26;
    public static int TDATA_7500 = 27;
    public static int TDATA_6250 = 28;
    public static int TDATA_6000 = 29;
    public static int TDATA_5000 = 30;
    public static int TDATA_4500 = 31;
    public static int TDATA_4000 = 32;

    public static int TDATA_3750 = 33;
    public static int TDATA_3200 = 34;
    public static int TDATA_3000 = 35;
    public static int TDATA_2500 = 36;
    public static int TDATA_2400 = 37;
    public static int TDATA_2250 = 38;
    public static int TDATA_2000 = 39;
    public static int TDATA_1600 = 40;

    public static int TDATA_1500 = 41;
    public static int TDATA_1250 = 42;
    public static int TDATA_1200 = 43;
    public static int TDATA_1000 = 44;
    public static int TDATA_800 = 45;
    public static int TDATA_750 = 46;
    public static int TDATA_600 = 47;
    public static int TDATA_500 = 48;

    /// <summary>
    /// The last groups break that pattern: 49–52 hold four entries and 53 stands alone.
    /// </summary>
    public static int TDATA_400 = 49;
    public static int TDATA_300 = 50;
    public static int TDATA_250 = 51;
    public static int TDATA_200 = 52;

    public static int TDATA_100 = 53;

    public static bool Sh;

    /// <summary>
    /// These explicit false initializers match the default a static bool gets anyway, as does Sh
    /// above.
    /// </summary>
    public static bool Hit = false;
    public static bool HitStart = false;
    public static bool Hit_Intebal = false;
    public static bool DragonStart = false;

    public static bool Event = false;
    public static bool Save = false;
    public static bool Mode = false;
    /// <summary>
    /// EventMode starts at 7, the only non-zero start value outside the index set.
    /// </summary>
    public static int EventMode = 7;
    public static int EventCt = 0;
    public static int EventTp = 0;

    /// <summary>
    /// UserHit, TotalRot, Rot, Table, Rnd and Start have no initializer and so begin at 0.
    /// </summary>
    public static int UserHit;
    public static int TotalRot;

    public static int Set_Intebal = 0;

    public static int Set_Speed = 0;

    public static int Rot;
    public static int Table;
    public static int Table_Max = 0;
    public static int Intebal_Tp = 0;
    public static int Intebal_Ct = 0;


    /// <summary>
    /// Five float settings, each starting at 0f since none has an initializer.
    /// </summary>
    public static float Set0;
    public static float Set1;
    public static float Set2;
    public static float Set3;
    public static float Set4;



    public static int Rnd;
    public static int Start;
    public static int Bet = 0;
}
