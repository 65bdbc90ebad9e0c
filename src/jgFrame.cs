/// <summary>
/// Collects the slot game's shared numeric constants plus one static float timer that starts at 0f.
/// ReelType numbers the reel symbols and hit kinds, and Pay maps those same hit names to amounts in
/// a plain set and a half-value S_ set. Pay's DATA_ amounts and TDATA_ indexes list the 53 prize
/// values with their 1-based positions. GameState numbers stages in groups, while ReelConst and p
/// hold small fixed values. Every member is const, so its value is compiled into each place that
/// uses it.
/// </summary>
public struct jgFrame
{
    public static float Timer;
}

/// <summary>
/// REEL_SIZE, REEL_POINT and REEL_ALPHA all hold 128f but are separate names, so each can change
/// without the others.
/// </summary>
internal static class ReelConst
{
    public const int JG_MAX = 100;

    public const float REEL_SIZE = 128f;

    public const float REEL_POINT = 128f;


	public const float REEL_ALPHA = 128f;


    // 0 : HIGH / 1 : CENTER / 2 : LOW
    public const int REEL_HIGH = 0;     // 속도 단계
    /// <summary>
    /// These speed steps repeat ReelType.REEL_HIGH to REEL_LOW; keep both sets equal if either
    /// changes.
    /// </summary>
    public const int REEL_CENTER = 1;
    public const int REEL_LOW = 2;


   /// <summary>
   /// REEL_SPEED stays at 10 apart from the step indexes 0 to 2 above; changing one set leaves the
   /// other as is.
   /// </summary>
   public const int REEL_SPEED = 10;


}

/// <summary>
/// The three codes 0, 1 and 2 in p reuse numbers that GameState and ReelType also use, so a bare
/// int can't show which set it came from.
/// </summary>
internal static class p
{
	public const int CHANGE = 0;
	public const int DIRECT = 1;

	public const int ENDING = 2;

}


/// <summary>
/// Each group's base is followed by sub-steps at base + 1 + suffix, e.g. HIT_2 = 50 + 1 + 2 = 53
/// and END_0 = 100 + 1 + 0 = 101.
/// </summary>
internal static class GameState
{
	public const int STOP = 0;
	public const int START = 1;

	public const int SELECT_START = 40;
	public const int SELECT_0 = 41;
	public const int SELECT_1 = 42;
	public const int SELECT_2 = 43;
	public const int SELECT_3 = 44;

	public const int HIT_START = 50;
	public const int HIT_0 = 51;
	public const int HIT_1 = 52;
	public const int HIT_2 = 53;
	public const int HIT_3 = 54;

	public const int END = 100;
	public const int END_0 = 101;
	public const int END_1 = 102;
	public const int END_2 = 103;

	/// <summary>
	/// NOT shares 0 with STOP, so the two compare equal and one switch can't use both as case
	/// labels.
	/// </summary>
	public const int NOT = 0;
}


// 슬롯 리일 / 판정
internal static class ReelType
{ 
	// 0 : HIGH / 1 : CENTER / 2 : LOW
    public const int REEL_HIGH = 0;     // 속도 단계
    public const int REEL_CENTER = 1;
    public const int REEL_LOW = 2;


	/// <summary>
	/// Symbol codes run 0 to 10 without gaps; JOKER is 0 and the three BAR tiers take 1 to 3.
	/// </summary>
	public const int JOKER = 0;

	public const int BAR3 = 1;
	public const int BAR2 = 2;
    public const int BAR1 = 3;
	public const int SEVEN = 4;
    public const int TARGET = 5; 
	public const int STAR = 6;
    public const int BELL = 7;

    public const int FISH = 8;
    public const int STARTFISH = 9;
	public const int FISHING = 10;

	// 0 : 없음
	public const int NO_HIT = 0; 

    /// <summary>
    /// Three-of-a-kind codes are symbol code + 1, e.g. THREE_SEVEN = 4 + 1 = 5, which keeps 0 free
    /// for NO_HIT.
    /// </summary>
    public const int THREE_JOKER = 1;

	public const int THREE_BAR3 = 2;
	public const int THREE_BAR2 = 3;
	public const int THREE_BAR1 = 4;

	public const int THREE_SEVEN = 5;
	public const int THREE_TARGET = 6;
	public const int THREE_STAR = 7;
    public const int THREE_BELL = 8;

    public const int THREE_FISH = 9;
    public const int THREE_STARFISH = 10;
	public const int THREE_FISHING = 11;

	/// <summary>
	/// Four-of-a-kind codes are symbol code + 30, e.g. FOUR_BELL = 7 + 30 = 37, so the THREE range
	/// 1–11 and the FOUR range 30–40 never overlap.
	/// </summary>
	public const int FOUR_JOKER = 30;

	public const int FOUR_BAR3 = 31;
	public const int FOUR_BAR2 = 32;
	public const int FOUR_BAR1 = 33;

	public const int FOUR_SEVEN = 34;
	public const int FOUR_TARGET = 35;
	public const int FOUR_STAR = 36;
    public const int FOUR_BELL = 37;

    public const int FOUR_FISH = 38;
    public const int FOUR_STARFISH = 39;
    public const int FOUR_FISHING = 40;

	/// <summary>
	/// BAR_CHANCE is 50, above both hit ranges; it shares that number with GameState.HIT_START.
	/// </summary>
	public const int BAR_CHANCE = 50;
}

/// <summary>
/// Payout amounts, named after ReelType's hit kinds.
/// </summary>
internal static class Pay
{
	// 0 : 없음
	public const int NO_HIT = 0; 

    /// <summary>
    /// Amounts fall strictly as the ReelType code rises, from 100000 at code 1 to 200 at code 11.
    /// </summary>
    public const int THREE_JOKER = 100000;

	public const int THREE_BAR3 = 50000;
	public const int THREE_BAR2 = 25000;
	public const int THREE_BAR1 = 10000;

	public const int THREE_SEVEN = 5000;
	public const int THREE_TARGET = 2500;
	public const int THREE_STAR = 1500;
    public const int THREE_BELL = 1000;

    public const int THREE_FISH = 500;
    public const int THREE_STARFISH = 400;
	public const int THREE_FISHING = 200;

	/// <summary>
	/// Every FOUR amount is exactly twice its THREE counterpart, e.g. FOUR_BELL 2000 = 2 ×
	/// THREE_BELL 1000.
	/// </summary>
	public const int FOUR_JOKER = 200000;

	public const int FOUR_BAR3 = 100000;
	public const int FOUR_BAR2 = 50000;
	public const int FOUR_BAR1 = 20000;

	public const int FOUR_SEVEN = 10000;
	public const int FOUR_TARGET = 5000;
	public const int FOUR_STAR = 3000;
    public const int FOUR_BELL = 2000;

    public const int FOUR_FISH = 1000;
    public const int FOUR_STARFISH = 800;
    public const int FOUR_FISHING = 400;



	/// <summary>
	/// Amount for ReelType.BAR_CHANCE; at 3000 it equals FOUR_STAR.
	/// </summary>
	public const int BAR_CHANCE = 3000;


	/// <summary>
	/// The S_ set halves every plain amount, e.g. S_THREE_BAR2 12500 = 25000 / 2, so each S_FOUR
	/// amount equals the plain THREE amount of the same symbol.
	/// </summary>
	public const int S_THREE_JOKER = 50000;

	public const int S_THREE_BAR3 = 25000;
	public const int S_THREE_BAR2 = 12500;
	public const int S_THREE_BAR1 = 5000;

	public const int S_THREE_SEVEN = 2500;
	public const int S_THREE_TARGET = 1250;
	public const int S_THREE_STAR = 750;
    public const int S_THREE_BELL = 500;

    public const int S_THREE_FISH = 250;
	public const int S_THREE_STARFISH = 200;
	public const int S_THREE_FISHING = 100;

	public const int S_FOUR_JOKER = 100000;

	public const int S_FOUR_BAR3 = 50000;
	public const int S_FOUR_BAR2 = 25000;
	public const int S_FOUR_BAR1 = 10000;

	public const int S_FOUR_SEVEN = 5000;
	public const int S_FOUR_TARGET = 2500;
	public const int S_FOUR_STAR = 1500;
    public const int S_FOUR_BELL = 1000;

    public const int S_FOUR_FISH = 500;
	public const int S_FOUR_STARFISH = 400;
    public const int S_FOUR_FISHING = 200;

	public const int S_BAR_CHANCE = 1500;



	/// <summary>
	/// Each DATA_ constant holds the amount in its name, 53 in all from 1000000 down to 100; every
	/// THREE_, FOUR_ and S_ amount above appears among them.
	/// </summary>
	public const int DATA_1000000 = 1000000;
	public const int DATA_800000 = 800000;
	public const int DATA_600000 = 600000;
	public const int DATA_500000 = 500000;
	public const int DATA_400000 = 400000;
	public const int DATA_300000 = 300000;
	public const int DATA_250000 = 250000;
	public const int DATA_200000 = 200000;

	public const int DATA_150000 = 150000;
	public const int DATA_125000 = 125000;
	public const int DATA_100000 = 100000;
	public const int DATA_80000 = 80000;
	public const int DATA_75000 = 75000;
	public const int DATA_62500 = 62500;
	public const int DATA_60000 = 60000;
	public const int DATA_50000 = 50000;

	public const int DATA_40000 = 40000;
	public const int DATA_37500 = 37500;
	public const int DATA_30000 = 30000;
	public const int DATA_25000 = 25000;
	public const int DATA_20000 = 20000;
	public const int DATA_15000 = 15000;
	public const int DATA_12500 = 12500;
	public const int DATA_12000 = 12000;

	public const int DATA_10000 = 10000;
	public const int DATA_9000 = 9000;
	public const int DATA_7500 = 7500;
	public const int DATA_6250 = 6250;
	public const int DATA_6000 = 6000;
	public const int DATA_5000 = 5000;
	public const int DATA_4500 = 4500;
	public const int DATA_4000 = 4000;

	public const int DATA_3750 = 3750;
	public const int DATA_3200 = 3200;
	public const int DATA_3000 = 3000;
	public const int DATA_2500 = 2500;
	public const int DATA_2400 = 2400;
	public const int DATA_2250 = 2250;
	public const int DATA_2000 = 2000;
	public const int DATA_1600 = 1600;

	public const int DATA_1500 = 1500;
	public const int DATA_1250 = 1250;
	public const int DATA_1200 = 1200;
	public const int DATA_1000 = 1000;
	public const int DATA_800 = 800;
	public const int DATA_750 = 750;
	public const int DATA_600 = 600;
	public const int DATA_500 = 500;

	public const int DATA_400 = 400;
	public const int DATA_300 = 300;
	public const int DATA_250 = 250;
	public const int DATA_200 = 200;
	public const int DATA_100 = 100;






	/// <summary>
	/// Indexes 1 to 53 follow the DATA_ order, so an amount's index is its position in that
	/// descending list, e.g. DATA_5000 is 30th, giving TDATA_5000 = 30.
	/// </summary>
	public const int TDATA_1000000 = 1;
	public const int TDATA_800000 = 2;
	public const int TDATA_600000 = 3;
	public const int TDATA_500000 = 4;
	public const int TDATA_400000 = 5;
	public const int TDATA_300000 = 6;
	public const int TDATA_250000 = 7;
	public const int TDATA_200000 = 8;

	public const int TDATA_150000 = 9;
	public const int TDATA_125000 = 10;
	public const int TDATA_100000 = 11;
	public const int TDATA_80000 = 12;
	public const int TDATA_75000 = 13;
	public const int TDATA_62500 = 14;
	public const int TDATA_60000 = 15;
	public const int TDATA_50000 = 16;

	public const int TDATA_40000 = 17;
	public const int TDATA_37500 = 18;
	public const int TDATA_30000 = 19;
	public const int TDATA_25000 = 20;
	public const int TDATA_20000 = 21;
	public const int TDATA_15000 = 22;
	public const int TDATA_12500 = 23;
	public const int TDATA_12000 = 24;

	public const int TDATA_10000 = 25;
	public const int TDATA_9000 = 26;
	public const int TDATA_7500 = 27;
	public const int TDATA_6250 = 28;
	public const int TDATA_6000 = 29;
	public const int TDATA_5000 = 30;
	public const int TDATA_4500 = 31;
	public const int TDATA_4000 = 32;

	public const int TDATA_3750 = 33;
	public const int TDATA_3200 = 34;
	public const int TDATA_3000 = 35;
	public const int TDATA_2500 = 36;
	public const int TDATA_2400 = 37;
	public const int TDATA_2250 = 38;
	public const int TDATA_2000 = 39;
	public const int TDATA_1600 = 40;

	public const int TDATA_1500 = 41;
	public const int TDATA_1250 = 42;
	public const int TDATA_1200 = 43;
	public const int TDATA_1000 = 44;
	public const int TDATA_800 = 45;     
	public const int TDATA_750 = 46;
	public const int TDATA_600 = 47;   
	public const int TDATA_500 = 48;   

	public const int TDATA_400 = 49;   
	public const int TDATA_300 = 50;   
	public const int TDATA_250 = 51; 
	public const int TDATA_200 = 52;   
	public const int TDATA_100 = 53;


}
