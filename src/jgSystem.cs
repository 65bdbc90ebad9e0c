/*
 * Builds randomized values for a game round and writes them into shared static state owned by
 * other classes. IntRand is the single source of randomness, and every other method draws through
 * it. GameHit, GameHit2 and ChangeRichHit each roll an outcome, add a bet-dependent step to
 * Table.Rot[Pro.Table] and store the matching Pay constant in Game.RData. GameData and GameData2
 * clear the first seven slots of Game.Data and refill the leading slots from fixed rows picked at
 * random. Their type 5 cases call ChangeRichHit repeatedly and copy Game.RData into each slot
 * right after each call, so that value must be read before the next roll overwrites it.
 */
using UnityEngine;

/// <summary>
/// Every member that does work is static, so callers use the class name and need no scene instance;
/// deriving from MonoBehaviour only lets Unity attach it to a GameObject.
/// </summary>
public class jgSystem : MonoBehaviour
{
    /// <summary>
    /// Returns an integer from a to b with both ends included. It gets the value by widening
    /// Unity's exclusive upper bound and then clamping. For example, IntRand(0, 4) asks
    /// Random.Range for 0..5, which yields one of 0, 1, 2, 3 or 4, each with probability 1/5.
    /// </summary>
    public static int IntRand(int a, int b)
    {
        int result = a;

        // When both bounds are equal, the result is a and no random number is drawn, so Unity's
        // random sequence does not advance.
        if (a == b)
        {
            result = a;
        }
        else
        {
            // The integer overload of UnityEngine.Random.Range excludes its maximum, so b + 1 is
            // passed to make b itself reachable.
            result = UnityEngine.Random.Range(a, b + 1);
        }

        // The two checks clamp the result into [a, b]. For any value Random.Range returns with a
        // <= b, the result is left unchanged.
        if (result <= a)
        {
            result = a;
        }
        // This check runs after the lower clamp. If a > b, every path ends here and the method
        // returns b. For IntRand(5, 3), a draw of 2 is first raised to 5 and then lowered to 3.
        if (result >= b)
        {
            result = b;
        }

        return result;
    }

    /// <summary>
    /// Rolls one of five equally likely outcomes. It adds a step to the current table's Table.Rot
    /// entry and records the paired Pay constant in Game.RData. The step depends on the bet: with
    /// Pro.Bet above zero the steps are 5, 4, 3, 2 and 1, and with Pro.Bet at zero or below they
    /// are doubled to 10, 8, 6, 4 and 2. The Pay constant chosen for each outcome is the same in
    /// both branches.
    /// </summary>
    public static void GameHit()
    {
        int rd = 0;
        // The result is always 0 to 4, so the % 5 in both switches leaves rd unchanged, and every
        // case is reached with probability 1/5.
        rd = IntRand(0, 4);
        // The branch is picked only by the sign of Pro.Bet, not its size. A bet of 1 and a bet of
        // 1000 take the same path.
        if (Pro.Bet > 0)
        {
            switch (rd % 5)
            {
                // Example: rd = 0 with a positive bet adds 5 to Table.Rot[Pro.Table] and sets
                // Game.RData to Pay.TDATA_500. The same roll with no bet adds 10 instead.
                case 0:
                    Table.Rot[Pro.Table] += 5;
                    Game.RData = Pay.TDATA_500;
                    break;
                case 1:
                    Table.Rot[Pro.Table] += 4;
                    Game.RData = Pay.TDATA_400;
                    break;
                case 2:
                    Table.Rot[Pro.Table] += 3;
                    Game.RData = Pay.TDATA_300;
                    break;
                case 3:
                    Table.Rot[Pro.Table] += 2;
                    Game.RData = Pay.TDATA_200;
                    break;
                case 4:
                    Table.Rot[Pro.Table] += 1;
                    Game.RData = Pay.TDATA_100;
                    break;
            }
        }
        else
        {
            // A zero or negative Pro.Bet reaches this branch. It uses the same Pay constants as
            // above, but each Table.Rot step is twice as large.
            switch (rd % 5)
            {
                case 0:
                    Table.Rot[Pro.Table] += 10;
                    Game.RData = Pay.TDATA_500;
                    break;
                case 1:
                    Table.Rot[Pro.Table] += 8;
                    Game.RData = Pay.TDATA_400;
                    break;
                case 2:
                    Table.Rot[Pro.Table] += 6;
                    Game.RData = Pay.TDATA_300;
                    break;
                case 3:
                    Table.Rot[Pro.Table] += 4;
                    Game.RData = Pay.TDATA_200;
                    break;
                case 4:
                    Table.Rot[Pro.Table] += 2;
                    Game.RData = Pay.TDATA_100;
                    break;
            }
        }
	}

	/// <summary>
	/// Makes a weighted three-way roll. Like GameHit, it adds a bet-dependent step to
	/// Table.Rot[Pro.Table] and stores the matching Pay constant in Game.RData. The three outcomes
	/// are not equally likely, so the split comes from thresholds on a 1 to 100 roll rather than
	/// from a direct pick.
	/// </summary>
	public static void GameHit2()
	{
		int rd;
		int winNum = 0;
        // rd is uniform over 1..100, so each integer accounts for one percent of the outcomes.
        rd = IntRand(1, 100);
		// The three conditions split the roll without overlap. 1 to 50 gives winNum 2 (50%), 51 to
		// 85 gives 1 (35%) and 86 to 100 gives 0 (15%). So the TDATA_2000 outcome is the rarest
		// and TDATA_1000 the most common.
		if (rd <= 50)
			winNum = 2;
		if (rd <= 85 && rd > 50)
			winNum = 1;
		if (rd <= 100 && rd > 85)
			winNum = 0;
		// With a positive bet the steps are 40, 25 and 20. Example: rd = 90 gives winNum 0, which
		// adds 40 and sets Game.RData to Pay.TDATA_2000.
		if (Pro.Bet > 0)
		{
			// winNum is always 0, 1 or 2 here, so % 3 leaves it unchanged and exactly one case
			// runs.
			switch (winNum % 3)
			{
                case 0:
					Table.Rot[Pro.Table] += 40;
					Game.RData = Pay.TDATA_2000;
					break;
                case 1:
					Table.Rot[Pro.Table] += 25;
					Game.RData = Pay.TDATA_1250;
					break;
                case 2:
					Table.Rot[Pro.Table] += 20;
					Game.RData = Pay.TDATA_1000;
					break;
			}
		}
		else
		{
			// With Pro.Bet at zero or below, the steps drop to 20, 13 and 10 while the Pay
			// constants stay the same. For example, rd = 60 gives winNum 1, which adds 13 and sets
			// Pay.TDATA_1250.
			switch (winNum % 3)
			{
				case 0:
					Table.Rot[Pro.Table] += 20;
					Game.RData = Pay.TDATA_2000;
					break;
				case 1:
					Table.Rot[Pro.Table] += 13;
					Game.RData = Pay.TDATA_1250;
					break;
				case 2:
					Table.Rot[Pro.Table] += 10;
					Game.RData = Pay.TDATA_1000;
					break;
			}
		}
	}

	/// <summary>
	/// Draws a value from 48 to 53 with fixed weights and then applies one of four increment tables
	/// chosen by Pro.Bet % 4. Each table adds to Table.Rot[Pro.Table] and sets Game.RData. GameData
	/// and GameData2 call it several times in a row for their type 5 boards, and each call
	/// overwrites Game.RData and adds to Table.Rot again.
	/// </summary>
	public static void ChangeRichHit()
	{
		int winLotteryType;
		// The starting 50 is always replaced, because the five range checks below together cover
		// every roll from 1 to 100.
		int winNum = 50;
		winLotteryType = IntRand(1, 100);
		// Rolls of 1 to 80 lead to a second draw between 52 and 53. That gives 52 and 53 a 40%
		// chance each.
		if (winLotteryType <= 80)
		{
			// This call has two equally likely results, 52 or 53, because IntRand includes both
			// bounds.
			winNum = IntRand(52, 53);
		}
		// The remaining twenty points split as follows: 81 to 90 gives 51 (10%), 91 to 97 gives 50
		// (7%), 98 to 99 gives 49 (2%) and only 100 gives 48 (1%).
		if (winLotteryType <= 90 && winLotteryType > 80)
			winNum = 51;
		if (winLotteryType <= 97 && winLotteryType > 90)
			winNum = 50;
		if (winLotteryType <= 99 && winLotteryType > 97)
			winNum = 49;
		if (winLotteryType <= 100 && winLotteryType > 99)
			winNum = 48;
		// C# keeps the sign of the dividend, so a negative Pro.Bet gives a remainder from -3 to 0.
		// Remainders from -3 to -1 match no case, and Table.Rot and Game.RData then keep their
		// previous values. For non-negative bets the table repeats every four: a bet of 4 or 8
		// behaves like 0, and a bet of 5 behaves like 1.
		switch (Pro.Bet % 4)
		{
			// Remainder 0 has the largest steps, from 10 for 48 down to 2 for 53. For example,
			// Pro.Bet = 0 with winNum 52 adds 4 and sets Pay.TDATA_200.
			case 0:
				switch (winNum)
				{
					case 48:
						Table.Rot[Pro.Table] += 10;
						Game.RData = Pay.TDATA_500;
						break;
					case 49:
						Table.Rot[Pro.Table] += 8;
						Game.RData = Pay.TDATA_400;
						break;
					case 50:
						Table.Rot[Pro.Table] += 6;
						Game.RData = Pay.TDATA_300;
						break;
					case 51:
						Table.Rot[Pro.Table] += 5;
						Game.RData = Pay.TDATA_250;
						break;
					case 52:
						Table.Rot[Pro.Table] += 4;
						Game.RData = Pay.TDATA_200;
						break;
					case 53:
						Table.Rot[Pro.Table] += 2;
						Game.RData = Pay.TDATA_100;
						break;
				}
				break;
			// Remainder 1 roughly halves the steps of remainder 0. Here 51 and 52 both add 2 and
			// both set Pay.TDATA_200.
			case 1:
				switch (winNum)
				{
					case 48:
						Table.Rot[Pro.Table] += 5;
						Game.RData = Pay.TDATA_500;
						break;
					case 49:
						Table.Rot[Pro.Table] += 4;
						Game.RData = Pay.TDATA_400;
						break;
					case 50:
						Table.Rot[Pro.Table] += 3;
						Game.RData = Pay.TDATA_300;
						break;
					case 51:
						Table.Rot[Pro.Table] += 2;
						Game.RData = Pay.TDATA_200;
						break;
					case 52:
						Table.Rot[Pro.Table] += 2;
						Game.RData = Pay.TDATA_200;
						break;
					case 53:
						Table.Rot[Pro.Table] += 1;
						Game.RData = Pay.TDATA_100;
						break;
				}
				break;
			// Remainder 2 adds only 1 to 3. Example: Pro.Bet = 6 gives 6 % 4 = 2, so winNum 49
			// adds 2 and sets Pay.TDATA_400.
			case 2:
				switch (winNum)
				{
					case 48:
						Table.Rot[Pro.Table] += 3;
						Game.RData = Pay.TDATA_500;
						break;
					case 49:
						Table.Rot[Pro.Table] += 2;
						Game.RData = Pay.TDATA_400;
						break;
					case 50:
						Table.Rot[Pro.Table] += 2;
						Game.RData = Pay.TDATA_300;
						break;
					case 51:
						Table.Rot[Pro.Table] += 2;
						Game.RData = Pay.TDATA_200;
						break;
					case 52:
						Table.Rot[Pro.Table] += 1;
						Game.RData = Pay.TDATA_200;
						break;
					case 53:
						Table.Rot[Pro.Table] += 1;
						Game.RData = Pay.TDATA_100;
						break;
				}
				break;
			// Remainder 3 adds 1 or 2 and maps the six results onto just two Pay constants: 48 and
			// 49 give TDATA_500, and 50 to 53 give TDATA_250.
			case 3:
				switch (winNum)
				{
					case 48:
						Table.Rot[Pro.Table] += 2;
						Game.RData = Pay.TDATA_500;
						break;
					case 49:
						Table.Rot[Pro.Table] += 2;
						Game.RData = Pay.TDATA_500;
						break;
					case 50:
						Table.Rot[Pro.Table] += 2;
						Game.RData = Pay.TDATA_250;
						break;
					case 51:
						Table.Rot[Pro.Table] += 1;
						Game.RData = Pay.TDATA_250;
						break;
					case 52:
						Table.Rot[Pro.Table] += 1;
						Game.RData = Pay.TDATA_250;
						break;
					case 53:
						Table.Rot[Pro.Table] += 1;
						Game.RData = Pay.TDATA_250;
						break;
				}
				break;
		}
	}

    /// <summary>
    /// Clears Game.Data[0..6] and then fills a prefix of it chosen by type. The higher the type,
    /// the fewer slots are filled. Types 1 to 4 fill seven slots, types 5 to 11 fill six, 12 to 16
    /// fill five, 17 to 19 fill four, 20 to 25 fill three, 26 to 30 fill two, and 31 to 53 fill
    /// one. Any other type, including 0 and negatives, leaves all seven slots at zero. Game.Data
    /// must have at least seven elements, or the clearing steps throw.
    /// </summary>
    public static void GameData(int type)
	{
		// reset board
		Game.Data[0] = 0;
		// Slots beyond the ones a case writes keep this zero. Clearing all seven first is what
		// stops values from an earlier, longer board from showing through in a shorter one.
		Game.Data[1] = 0;
		Game.Data[2] = 0;
		Game.Data[3] = 0;
		Game.Data[4] = 0;
		Game.Data[5] = 0;
		Game.Data[6] = 0;
		// Most cases pick one of several fixed rows with a single IntRand call, so each row in a
		// case is equally likely. Every fixed row in this method lists its values from largest to
		// smallest.
		switch (type)
		{
			case 1:
		int type64_1;
		// IntRand(0, 5) already yields 0 to 5, so the % 6 below leaves the index unchanged and
		// each of the six rows has a 1/6 chance.
		type64_1 = IntRand(0, 5);
		switch (type64_1 % 6)
		{
			case 0:
				// The first two slots cycle through the pairs (44, 32), (42, 33) and (39, 35), and
				// the later slots choose between two tails. Both tails end in 2 for type 1.
				Game.Data[0] = 44;
				Game.Data[1] = 32;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 21;
				Game.Data[5] = 9;
				Game.Data[6] = 2;
				break;
			case 1:
				Game.Data[0] = 42;
				Game.Data[1] = 33;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 21;
				Game.Data[5] = 9;
				Game.Data[6] = 2;
				break;
			case 2:
				Game.Data[0] = 39;
				Game.Data[1] = 35;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 21;
				Game.Data[5] = 9;
				Game.Data[6] = 2;
				break;
			case 3:
				Game.Data[0] = 44;
				Game.Data[1] = 32;
				Game.Data[2] = 27;
				Game.Data[3] = 20;
				Game.Data[4] = 18;
				Game.Data[5] = 10;
				Game.Data[6] = 2;
				break;
			case 4:
				Game.Data[0] = 42;
				Game.Data[1] = 33;
				Game.Data[2] = 27;
				Game.Data[3] = 20;
				Game.Data[4] = 18;
				Game.Data[5] = 10;
				Game.Data[6] = 2;
				break;
			case 5:
				Game.Data[0] = 39;
				Game.Data[1] = 35;
				Game.Data[2] = 27;
				Game.Data[3] = 20;
				Game.Data[4] = 18;
				Game.Data[5] = 10;
				Game.Data[6] = 2;
				break;
		}
		break;
		// Type 2 has nine equally likely rows: the three leading pairs combined with three tails.
		// Each tail ends in 3 or 4 in slot 6.
		case 2:
		int type64_2;
		type64_2 = IntRand(0, 8);
		// The index range 0 to 8 matches the nine cases exactly, so % 9 changes nothing and no row
		// can be skipped.
		switch (type64_2 % 9)
		{
			case 0:
				Game.Data[0] = 44;
				Game.Data[1] = 32;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 21;
				Game.Data[5] = 9;
				Game.Data[6] = 3;
				break;
			case 1:
				Game.Data[0] = 42;
				Game.Data[1] = 33;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 21;
				Game.Data[5] = 9;
				Game.Data[6] = 3;
				break;
			case 2:
				Game.Data[0] = 39;
				Game.Data[1] = 35;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 21;
				Game.Data[5] = 9;
				Game.Data[6] = 3;
				break;
			case 3:
				Game.Data[0] = 44;
				Game.Data[1] = 32;
				Game.Data[2] = 27;
				Game.Data[3] = 20;
				Game.Data[4] = 18;
				Game.Data[5] = 10;
				Game.Data[6] = 3;
				break;
			case 4:
				Game.Data[0] = 42;
				Game.Data[1] = 33;
				Game.Data[2] = 27;
				Game.Data[3] = 20;
				Game.Data[4] = 18;
				Game.Data[5] = 10;
				Game.Data[6] = 3;
				break;
			case 5:
				Game.Data[0] = 39;
				Game.Data[1] = 35;
				Game.Data[2] = 27;
				Game.Data[3] = 20;
				Game.Data[4] = 18;
				Game.Data[5] = 10;
				Game.Data[6] = 3;
				break;
			case 6:
				Game.Data[0] = 44;
				Game.Data[1] = 32;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 21;
				Game.Data[5] = 7;
				Game.Data[6] = 4;
				break;
			case 7:
				Game.Data[0] = 42;
				Game.Data[1] = 33;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 21;
				Game.Data[5] = 7;
				Game.Data[6] = 4;
				break;
			case 8:
				Game.Data[0] = 39;
				Game.Data[1] = 35;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 21;
				Game.Data[5] = 7;
				Game.Data[6] = 4;
				break;
		}
		break;
		// Type 3 also picks from nine rows, and slot 6 holds 4 or 5. Its first three rows put 16
		// in slot 5, larger than any slot-5 value in types 1 and 2.
		case 3:
		int type64_3;
		type64_3 = IntRand(0, 8);
		switch (type64_3 % 9)
		{
			case 0:
				Game.Data[0] = 44;
				Game.Data[1] = 32;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 21;
				Game.Data[5] = 16;
				Game.Data[6] = 4;
				break;
			case 1:
				Game.Data[0] = 42;
				Game.Data[1] = 33;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 21;
				Game.Data[5] = 16;
				Game.Data[6] = 4;
				break;
			case 2:
				Game.Data[0] = 39;
				Game.Data[1] = 35;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 21;
				Game.Data[5] = 16;
				Game.Data[6] = 4;
				break;
			case 3:
				Game.Data[0] = 44;
				Game.Data[1] = 32;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 21;
				Game.Data[5] = 9;
				Game.Data[6] = 5;
				break;
			case 4:
				Game.Data[0] = 42;
				Game.Data[1] = 33;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 21;
				Game.Data[5] = 9;
				Game.Data[6] = 5;
				break;
			case 5:
				Game.Data[0] = 39;
				Game.Data[1] = 35;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 21;
				Game.Data[5] = 9;
				Game.Data[6] = 5;
				break;
			case 6:
				Game.Data[0] = 44;
				Game.Data[1] = 32;
				Game.Data[2] = 27;
				Game.Data[3] = 20;
				Game.Data[4] = 18;
				Game.Data[5] = 10;
				Game.Data[6] = 5;
				break;
			case 7:
				Game.Data[0] = 42;
				Game.Data[1] = 33;
				Game.Data[2] = 27;
				Game.Data[3] = 20;
				Game.Data[4] = 18;
				Game.Data[5] = 10;
				Game.Data[6] = 5;
				break;
			case 8:
				Game.Data[0] = 39;
				Game.Data[1] = 35;
				Game.Data[2] = 27;
				Game.Data[3] = 20;
				Game.Data[4] = 18;
				Game.Data[5] = 10;
				Game.Data[6] = 5;
				break;
		}
		break;
		// Type 4 is the largest table, with twelve rows drawn from IntRand(0, 11). That is four
		// tails times the three leading pairs, and slot 6 ranges from 5 to 7.
		case 4:
		int type64_4;
		type64_4 = IntRand(0, 11);
		switch (type64_4 % 12)
		{
			case 0:
				Game.Data[0] = 44;
				Game.Data[1] = 32;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 21;
				Game.Data[5] = 16;
				Game.Data[6] = 5;
				break;
			case 1:
				Game.Data[0] = 42;
				Game.Data[1] = 33;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 21;
				Game.Data[5] = 16;
				Game.Data[6] = 5;
				break;
			case 2:
				Game.Data[0] = 39;
				Game.Data[1] = 35;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 21;
				Game.Data[5] = 16;
				Game.Data[6] = 5;
				break;
			case 3:
				Game.Data[0] = 44;
				Game.Data[1] = 32;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 21;
				Game.Data[5] = 9;
				Game.Data[6] = 6;
				break;
			case 4:
				Game.Data[0] = 42;
				Game.Data[1] = 33;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 21;
				Game.Data[5] = 9;
				Game.Data[6] = 6;
				break;
			case 5:
				Game.Data[0] = 39;
				Game.Data[1] = 35;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 21;
				Game.Data[5] = 9;
				Game.Data[6] = 6;
				break;
			case 6:
				Game.Data[0] = 44;
				Game.Data[1] = 32;
				Game.Data[2] = 27;
				Game.Data[3] = 20;
				Game.Data[4] = 18;
				Game.Data[5] = 10;
				Game.Data[6] = 6;
				break;
			case 7:
				Game.Data[0] = 42;
				Game.Data[1] = 33;
				Game.Data[2] = 27;
				Game.Data[3] = 20;
				Game.Data[4] = 18;
				Game.Data[5] = 10;
				Game.Data[6] = 6;
				break;
			case 8:
				Game.Data[0] = 39;
				Game.Data[1] = 35;
				Game.Data[2] = 27;
				Game.Data[3] = 20;
				Game.Data[4] = 18;
				Game.Data[5] = 10;
				Game.Data[6] = 6;
				break;
			case 9:
				Game.Data[0] = 44;
				Game.Data[1] = 32;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 21;
				Game.Data[5] = 8;
				Game.Data[6] = 7;
				break;
			case 10:
				Game.Data[0] = 42;
				Game.Data[1] = 33;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 21;
				Game.Data[5] = 8;
				Game.Data[6] = 7;
				break;
			case 11:
				Game.Data[0] = 39;
				Game.Data[1] = 35;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 21;
				Game.Data[5] = 8;
				Game.Data[6] = 7;
				break;
		}
		break;
		// Type 5 builds its first five slots from five separate ChangeRichHit draws instead of a
		// fixed table, copying Game.RData after each one. Each call also adds to
		// Table.Rot[Pro.Table], so this board adds five increments. With Pro.Bet = 0, for example,
		// the total added ranges from 10 to 50. If Pro.Bet is negative and leaves a negative
		// remainder, no call sets Game.RData, and all five slots receive whatever value it already
		// held.
		case 5:
        ChangeRichHit();
        Game.Data[0] = Game.RData;
        ChangeRichHit();
        Game.Data[1] = Game.RData;
        ChangeRichHit();
        Game.Data[2] = Game.RData;
        ChangeRichHit();
        Game.Data[3] = Game.RData;
        ChangeRichHit();
        Game.Data[4] = Game.RData;
        // Game.RData is reset to zero once the five copies are taken, so no draw's result is left
        // behind in it after the board is built.
        Game.RData = 0;
        // Slot 5 is always the constant 5 for this type, and slot 6 stays at its cleared zero.
        Game.Data[5] = 5;
		break;
		// Types 6 to 11 fill six slots and leave slot 6 at zero. Types 6 and 7 have only three
		// rows each, and differ only in the value of slot 5.
		case 6:
		int type7_1;
		type7_1 = IntRand(0, 2);
		switch (type7_1 % 3)
		{
			case 0:
				Game.Data[0] = 44;
				Game.Data[1] = 32;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 21;
				Game.Data[5] = 7;
				break;
			case 1:
				Game.Data[0] = 42;
				Game.Data[1] = 33;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 21;
				Game.Data[5] = 7;
				break;
			case 2:
				Game.Data[0] = 39;
				Game.Data[1] = 35;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 21;
				Game.Data[5] = 7;
				break;
		}
		break;
		case 7:
		int type7_2;
		type7_2 = IntRand(0, 2);
		switch (type7_2 % 3)
		{
			case 0:
				Game.Data[0] = 44;
				Game.Data[1] = 32;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 21;
				Game.Data[5] = 8;
				break;
			case 1:
				Game.Data[0] = 42;
				Game.Data[1] = 33;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 21;
				Game.Data[5] = 8;
				break;
			case 2:
				Game.Data[0] = 39;
				Game.Data[1] = 35;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 21;
				Game.Data[5] = 8;
				break;
		}
		break;
		// Type 8 pairs the three leading pairs with two tails, giving six rows. The rows are the
		// same as type 1 without its slot 6 value.
		case 8:
		int type16_1;
		type16_1 = IntRand(0, 5);
		switch (type16_1 % 6)
		{
			case 0:
				Game.Data[0] = 44;
				Game.Data[1] = 32;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 21;
				Game.Data[5] = 9;
				break;
			case 1:
				Game.Data[0] = 42;
				Game.Data[1] = 33;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 21;
				Game.Data[5] = 9;
				break;
			case 2:
				Game.Data[0] = 39;
				Game.Data[1] = 35;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 21;
				Game.Data[5] = 9;
				break;
			case 3:
				Game.Data[0] = 44;
				Game.Data[1] = 32;
				Game.Data[2] = 27;
				Game.Data[3] = 20;
				Game.Data[4] = 18;
				Game.Data[5] = 10;
				break;
			case 4:
				Game.Data[0] = 42;
				Game.Data[1] = 33;
				Game.Data[2] = 27;
				Game.Data[3] = 20;
				Game.Data[4] = 18;
				Game.Data[5] = 10;
				break;
			case 5:
				Game.Data[0] = 39;
				Game.Data[1] = 35;
				Game.Data[2] = 27;
				Game.Data[3] = 20;
				Game.Data[4] = 18;
				Game.Data[5] = 10;
				break;
		}
		break;
		// Type 9 has the same six-row layout as type 8, but slot 5 is 11 or 13.
		case 9:
		int type16_2;
		type16_2 = IntRand(0, 5);
		switch (type16_2 % 6)
		{
			case 0:
				Game.Data[0] = 44;
				Game.Data[1] = 32;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 21;
				Game.Data[5] = 11;
				break;
			case 1:
				Game.Data[0] = 42;
				Game.Data[1] = 33;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 21;
				Game.Data[5] = 11;
				break;
			case 2:
				Game.Data[0] = 39;
				Game.Data[1] = 35;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 21;
				Game.Data[5] = 11;
				break;
			case 3:
				Game.Data[0] = 44;
				Game.Data[1] = 32;
				Game.Data[2] = 27;
				Game.Data[3] = 20;
				Game.Data[4] = 18;
				Game.Data[5] = 13;
				break;
			case 4:
				Game.Data[0] = 42;
				Game.Data[1] = 33;
				Game.Data[2] = 27;
				Game.Data[3] = 20;
				Game.Data[4] = 18;
				Game.Data[5] = 13;
				break;
			case 5:
				Game.Data[0] = 39;
				Game.Data[1] = 35;
				Game.Data[2] = 27;
				Game.Data[3] = 20;
				Game.Data[4] = 18;
				Game.Data[5] = 13;
				break;
		}
		break;
		// Types 10 and 11 go back to three rows with a fixed tail, and slot 5 is 13 and 16
		// respectively.
		case 10:
		int type16_3;
		type16_3 = IntRand(0, 2);
		switch (type16_3 % 3)
		{
			case 0:
				Game.Data[0] = 44;
				Game.Data[1] = 32;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 21;
				Game.Data[5] = 13;
				break;
			case 1:
				Game.Data[0] = 42;
				Game.Data[1] = 33;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 21;
				Game.Data[5] = 13;
				break;
			case 2:
				Game.Data[0] = 39;
				Game.Data[1] = 35;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 21;
				Game.Data[5] = 13;
				break;
		}
		break;
		case 11:
		int type16_4;
		type16_4 = IntRand(0, 2);
		switch (type16_4 % 3)
		{
			case 0:
				Game.Data[0] = 44;
				Game.Data[1] = 32;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 21;
				Game.Data[5] = 16;
				break;
			case 1:
				Game.Data[0] = 42;
				Game.Data[1] = 33;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 21;
				Game.Data[5] = 16;
				break;
			case 2:
				Game.Data[0] = 39;
				Game.Data[1] = 35;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 21;
				Game.Data[5] = 16;
				break;
		}
		break;
		// Type 12 fills five slots. Its nine rows include the pairs (44, 30), (41, 31) and (39,
		// 32), which do not occur in types 1 to 11.
		case 12:
		int type9_1;
		type9_1 = IntRand(0, 8);
		switch (type9_1 % 9)
		{
			case 0:
				Game.Data[0] = 44;
				Game.Data[1] = 32;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 16;
				break;
			case 1:
				Game.Data[0] = 42;
				Game.Data[1] = 33;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 16;
				break;
			case 2:
				Game.Data[0] = 39;
				Game.Data[1] = 35;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 16;
				break;
			case 3:
				Game.Data[0] = 44;
				Game.Data[1] = 32;
				Game.Data[2] = 25;
				Game.Data[3] = 20;
				Game.Data[4] = 17;
				break;
			case 4:
				Game.Data[0] = 42;
				Game.Data[1] = 33;
				Game.Data[2] = 25;
				Game.Data[3] = 20;
				Game.Data[4] = 17;
				break;
			case 5:
				Game.Data[0] = 39;
				Game.Data[1] = 35;
				Game.Data[2] = 25;
				Game.Data[3] = 20;
				Game.Data[4] = 17;
				break;
			case 6:
				Game.Data[0] = 44;
				Game.Data[1] = 30;
				Game.Data[2] = 26;
				Game.Data[3] = 20;
				Game.Data[4] = 17;
				break;
			case 7:
				Game.Data[0] = 41;
				Game.Data[1] = 31;
				Game.Data[2] = 26;
				Game.Data[3] = 20;
				Game.Data[4] = 17;
				break;
			case 8:
				Game.Data[0] = 39;
				Game.Data[1] = 32;
				Game.Data[2] = 26;
				Game.Data[3] = 20;
				Game.Data[4] = 17;
				break;
		}
		break;
		// Types 13 to 16 each pick one of three rows that share the leading pairs. They differ
		// only in the fixed values of slots 2 to 4.
		case 13:
		int type5_1;
		type5_1 = IntRand(0, 2);
		switch (type5_1 % 3)
		{
			case 0:
				Game.Data[0] = 44;
				Game.Data[1] = 32;
				Game.Data[2] = 27;
				Game.Data[3] = 20;
				Game.Data[4] = 18;
				break;
			case 1:
				Game.Data[0] = 42;
				Game.Data[1] = 33;
				Game.Data[2] = 27;
				Game.Data[3] = 20;
				Game.Data[4] = 18;
				break;
			case 2:
				Game.Data[0] = 39;
				Game.Data[1] = 35;
				Game.Data[2] = 27;
				Game.Data[3] = 20;
				Game.Data[4] = 18;
				break;
		}
		break;
		case 14:
		int type5_2;
		type5_2 = IntRand(0, 2);
		switch (type5_2 % 3)
		{
			case 0:
				Game.Data[0] = 44;
				Game.Data[1] = 32;
				Game.Data[2] = 27;
				Game.Data[3] = 20;
				Game.Data[4] = 20;
				break;
			case 1:
				Game.Data[0] = 42;
				Game.Data[1] = 33;
				Game.Data[2] = 27;
				Game.Data[3] = 20;
				Game.Data[4] = 20;
				break;
			case 2:
				Game.Data[0] = 39;
				Game.Data[1] = 35;
				Game.Data[2] = 27;
				Game.Data[3] = 20;
				Game.Data[4] = 20;
				break;
		}
		break;
		case 15:
		int type5_3;
		type5_3 = IntRand(0, 2);
		switch (type5_3 % 3)
		{
			case 0:
				Game.Data[0] = 44;
				Game.Data[1] = 32;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 19;
				break;
			case 1:
				Game.Data[0] = 42;
				Game.Data[1] = 33;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 19;
				break;
			case 2:
				Game.Data[0] = 39;
				Game.Data[1] = 35;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 19;
				break;
		}
		break;
		case 16:
		int type5_4;
		type5_4 = IntRand(0, 2);
		switch (type5_4 % 3)
		{
			case 0:
				Game.Data[0] = 44;
				Game.Data[1] = 32;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 21;
				break;
			case 1:
				Game.Data[0] = 42;
				Game.Data[1] = 33;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 21;
				break;
			case 2:
				Game.Data[0] = 39;
				Game.Data[1] = 35;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				Game.Data[4] = 21;
				break;
		}
		break;
		// Type 17 fills four slots from nine rows. The first three rows end in 19, and the rest
		// end in 20.
		case 17:
		int type4_1;
		type4_1 = IntRand(0, 8);
		switch (type4_1 % 9)
		{
			case 0:
				Game.Data[0] = 44;
				Game.Data[1] = 32;
				Game.Data[2] = 30;
				Game.Data[3] = 19;
				break;
			case 1:
				Game.Data[0] = 42;
				Game.Data[1] = 33;
				Game.Data[2] = 30;
				Game.Data[3] = 19;
				break;
			case 2:
				Game.Data[0] = 39;
				Game.Data[1] = 35;
				Game.Data[2] = 30;
				Game.Data[3] = 19;
				break;
			case 3:
				Game.Data[0] = 44;
				Game.Data[1] = 32;
				Game.Data[2] = 25;
				Game.Data[3] = 20;
				break;
			case 4:
				Game.Data[0] = 42;
				Game.Data[1] = 33;
				Game.Data[2] = 25;
				Game.Data[3] = 20;
				break;
			case 5:
				Game.Data[0] = 39;
				Game.Data[1] = 35;
				Game.Data[2] = 25;
				Game.Data[3] = 20;
				break;
			case 6:
				Game.Data[0] = 44;
				Game.Data[1] = 30;
				Game.Data[2] = 26;
				Game.Data[3] = 20;
				break;
			case 7:
				Game.Data[0] = 41;
				Game.Data[1] = 31;
				Game.Data[2] = 26;
				Game.Data[3] = 20;
				break;
			case 8:
				Game.Data[0] = 39;
				Game.Data[1] = 32;
				Game.Data[2] = 26;
				Game.Data[3] = 20;
				break;
		}
		break;
		// Type 18 has three rows, each ending in 27 and 20. Slots 4 to 6 stay zero.
		case 18:
		int type4_2;
		type4_2 = IntRand(0, 2);
		switch (type4_2 % 3)
		{
			case 0:
				Game.Data[0] = 44;
				Game.Data[1] = 32;
				Game.Data[2] = 27;
				Game.Data[3] = 20;
				break;
			case 1:
				Game.Data[0] = 42;
				Game.Data[1] = 33;
				Game.Data[2] = 27;
				Game.Data[3] = 20;
				break;
			case 2:
				Game.Data[0] = 39;
				Game.Data[1] = 35;
				Game.Data[2] = 27;
				Game.Data[3] = 20;
				break;
		}
		break;
		// Type 19 uses the same nine leading triples as type 17, but its slot 3 is 21 or 22.
		case 19:
		int type4_3;
		type4_3 = IntRand(0, 8);
		switch (type4_3 % 9)
		{
			case 0:
				Game.Data[0] = 44;
				Game.Data[1] = 32;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				break;
			case 1:
				Game.Data[0] = 42;
				Game.Data[1] = 33;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				break;
			case 2:
				Game.Data[0] = 39;
				Game.Data[1] = 35;
				Game.Data[2] = 30;
				Game.Data[3] = 21;
				break;
			case 3:
				Game.Data[0] = 44;
				Game.Data[1] = 32;
				Game.Data[2] = 25;
				Game.Data[3] = 22;
				break;
			case 4:
				Game.Data[0] = 42;
				Game.Data[1] = 33;
				Game.Data[2] = 25;
				Game.Data[3] = 22;
				break;
			case 5:
				Game.Data[0] = 39;
				Game.Data[1] = 35;
				Game.Data[2] = 25;
				Game.Data[3] = 22;
				break;
			case 6:
				Game.Data[0] = 44;
				Game.Data[1] = 30;
				Game.Data[2] = 26;
				Game.Data[3] = 22;
				break;
			case 7:
				Game.Data[0] = 41;
				Game.Data[1] = 31;
				Game.Data[2] = 26;
				Game.Data[3] = 22;
				break;
			case 8:
				Game.Data[0] = 39;
				Game.Data[1] = 32;
				Game.Data[2] = 26;
				Game.Data[3] = 22;
				break;
		}
		break;
		// Types 20 to 25 fill three slots. Type 20 pairs the usual leading pairs with a fixed
		// third value of 21.
		case 20:
		int type5_5;
		type5_5 = IntRand(0, 2);
		switch (type5_5 % 3)
		{
			case 0:
				Game.Data[0] = 44;
				Game.Data[1] = 32;
				Game.Data[2] = 21;
				break;
			case 1:
				Game.Data[0] = 42;
				Game.Data[1] = 33;
				Game.Data[2] = 21;
				break;
			case 2:
				Game.Data[0] = 39;
				Game.Data[1] = 35;
				Game.Data[2] = 21;
				break;
		}
		break;
		// Type 21 is the only three-slot type with five rows. IntRand(0, 4) gives each row a 1/5
		// chance, and its last two rows start with 41 and 36.
		case 21:
		int type6_1;
		type6_1 = IntRand(0, 4);
		switch (type6_1 % 5)
		{
			case 0:
				Game.Data[0] = 44;
				Game.Data[1] = 32;
				Game.Data[2] = 22;
				break;
			case 1:
				Game.Data[0] = 42;
				Game.Data[1] = 33;
				Game.Data[2] = 22;
				break;
			case 2:
				Game.Data[0] = 39;
				Game.Data[1] = 35;
				Game.Data[2] = 22;
				break;
			case 3:
				Game.Data[0] = 41;
				Game.Data[1] = 29;
				Game.Data[2] = 23;
				break;
			case 4:
				Game.Data[0] = 36;
				Game.Data[1] = 30;
				Game.Data[2] = 23;
				break;
		}
		break;
		case 22:
		// Type 22 has six rows: three with a third value of 25 and three with 26.
		int type6_2;
		type6_2 = IntRand(0, 5);
		switch (type6_2 % 6)
		{
			case 0:
				Game.Data[0] = 44;
				Game.Data[1] = 32;
				Game.Data[2] = 25;
				break;
			case 1:
				Game.Data[0] = 42;
				Game.Data[1] = 33;
				Game.Data[2] = 25;
				break;
			case 2:
				Game.Data[0] = 39;
				Game.Data[1] = 35;
				Game.Data[2] = 25;
				break;
			case 3:
				Game.Data[0] = 44;
				Game.Data[1] = 30;
				Game.Data[2] = 26;
				break;
			case 4:
				Game.Data[0] = 41;
				Game.Data[1] = 31;
				Game.Data[2] = 26;
				break;
			case 5:
				Game.Data[0] = 39;
				Game.Data[1] = 32;
				Game.Data[2] = 26;
				break;
		}
		break;
		case 23:
		int type5_6;
		type5_6 = IntRand(0, 2);
		switch (type5_6 % 3)
		{
			case 0:
				Game.Data[0] = 44;
				Game.Data[1] = 32;
				Game.Data[2] = 27;
				break;
			case 1:
				Game.Data[0] = 42;
				Game.Data[1] = 33;
				Game.Data[2] = 27;
				break;
			case 2:
				Game.Data[0] = 39;
				Game.Data[1] = 35;
				Game.Data[2] = 27;
				break;
		}
		break;
		// Type 24 uses the pairs (44, 30), (41, 31) and (39, 32) with 29, while types 23 and 25
		// use the usual pairs with 27 and 30.
		case 24:
		int type5_7;
		type5_7 = IntRand(0, 2);
		switch (type5_7 % 3)
		{
			case 0:
				Game.Data[0] = 44;
				Game.Data[1] = 30;
				Game.Data[2] = 29;
				break;
			case 1:
				Game.Data[0] = 41;
				Game.Data[1] = 31;
				Game.Data[2] = 29;
				break;
			case 2:
				Game.Data[0] = 39;
				Game.Data[1] = 32;
				Game.Data[2] = 29;
				break;
		}
		break;
		case 25:
		int type5_8;
		type5_8 = IntRand(0, 2);
		switch (type5_8 % 3)
		{
			case 0:
				Game.Data[0] = 44;
				Game.Data[1] = 32;
				Game.Data[2] = 30;
				break;
			case 1:
				Game.Data[0] = 42;
				Game.Data[1] = 33;
				Game.Data[2] = 30;
				break;
			case 2:
				Game.Data[0] = 39;
				Game.Data[1] = 35;
				Game.Data[2] = 30;
				break;
		}
		break;
		// Types 26 to 28 fill two slots and choose between two rows with equal chance, using
		// IntRand(0, 1).
		case 26:
		int type2_1;
		type2_1 = IntRand(0, 1);
		switch (type2_1 % 2)
		{
			case 0:
				Game.Data[0] = 41;
				Game.Data[1] = 27;
				break;
			case 1:
				Game.Data[0] = 35;
				Game.Data[1] = 29;
				break;
		}
		break;
		case 27:
		int type2_2;
		type2_2 = IntRand(0, 1);
		switch (type2_2 % 2)
		{
			case 0:
				Game.Data[0] = 41;
				Game.Data[1] = 29;
				break;
			case 1:
				Game.Data[0] = 36;
				Game.Data[1] = 30;
				break;
		}
		break;
		case 28:
		int type2_3;
		type2_3 = IntRand(0, 1);
		switch (type2_3 % 2)
		{
			case 0:
				Game.Data[0] = 38;
				Game.Data[1] = 32;
				break;
			case 1:
				Game.Data[0] = 36;
				Game.Data[1] = 33;
				break;
		}
		break;
		// Types 29 and 30 also fill two slots but choose among three rows, each with a 1/3 chance.
		case 29:
		int type3_1;
		type3_1 = IntRand(0, 2);
		switch (type3_1 % 3)
		{
			case 0:
				Game.Data[0] = 44;
				Game.Data[1] = 30;
				break;
			case 1:
				Game.Data[0] = 41;
				Game.Data[1] = 31;
				break;
			case 2:
				Game.Data[0] = 39;
				Game.Data[1] = 32;
				break;
		}
		break;
		case 30:
		int type3_2;
		type3_2 = IntRand(0, 2);
		switch (type3_2 % 3)
		{
			case 0:
				Game.Data[0] = 44;
				Game.Data[1] = 32;
				break;
			case 1:
				Game.Data[0] = 42;
				Game.Data[1] = 33;
				break;
			case 2:
				Game.Data[0] = 39;
				Game.Data[1] = 35;
				break;
		}
		break;
		// Types 31 to 53 use no randomness. The type number itself is stored in slot 0, and every
		// other slot stays zero.
		case 31: Game.Data[0] = 31; break;
		case 32: Game.Data[0] = 32; break;
		case 33: Game.Data[0] = 33; break;
		case 34: Game.Data[0] = 34; break;
		case 35: Game.Data[0] = 35; break;
		case 36: Game.Data[0] = 36; break;
		case 37: Game.Data[0] = 37; break;
		case 38: Game.Data[0] = 38; break;
		case 39: Game.Data[0] = 39; break;
		case 40: Game.Data[0] = 40; break;
		case 41: Game.Data[0] = 41; break;
		case 42: Game.Data[0] = 42; break;
		case 43: Game.Data[0] = 43; break;
		case 44: Game.Data[0] = 44; break;
		case 45: Game.Data[0] = 45; break;
		case 46: Game.Data[0] = 46; break;
		case 47: Game.Data[0] = 47; break;
		case 48: Game.Data[0] = 48; break;
		case 49: Game.Data[0] = 49; break;
		case 50: Game.Data[0] = 50; break;
		case 51: Game.Data[0] = 51; break;
		case 52: Game.Data[0] = 52; break;
		// 53 is the highest type handled. Types above it match no case and leave the cleared board
		// unchanged.
		case 53: Game.Data[0] = 53; break;
		}
	}

	/// <summary>
	/// Works the same way as GameData, clearing Game.Data[0..6] and filling a prefix by type, but
	/// it uses a smaller table and fills at most four slots. Types 1 to 4 fill four slots, 5 to 11
	/// fill three, and 12 to 16 fill two. Any other type leaves all slots zero. Slots 4 to 6 are
	/// zero after every call, so a board from GameData never carries over into this one.
	/// </summary>
	public static void GameData2(int type)
	{
		// reset board
		Game.Data[0] = 0;
		Game.Data[1] = 0;
		Game.Data[2] = 0;
		Game.Data[3] = 0;
		Game.Data[4] = 0;
		Game.Data[5] = 0;
		Game.Data[6] = 0;
		// As in GameData, each random case draws one uniform index with IntRand whose range
		// matches its case count, so the modulo never changes the index.
		switch (type)
		{
			// Types 1 and 2 cycle the first two slots through four pairs: (25, 17), (23, 18), (21,
			// 19) and (20, 20). Each row has a 1/4 chance.
			case 1:
				int type34_1;
				type34_1 = IntRand(0, 3);
				switch (type34_1 % 4)
				{
					case 0:
						Game.Data[0] = 25;
						Game.Data[1] = 17;
						Game.Data[2] = 9;
						Game.Data[3] = 2;
						break;
					case 1:
						Game.Data[0] = 23;
						Game.Data[1] = 18;
						Game.Data[2] = 9;
						Game.Data[3] = 2;
						break;
					case 2:
						Game.Data[0] = 21;
						Game.Data[1] = 19;
						Game.Data[2] = 9;
						Game.Data[3] = 2;
						break;
					case 3:
						Game.Data[0] = 20;
						Game.Data[1] = 20;
						Game.Data[2] = 9;
						Game.Data[3] = 2;
						break;
				}
			break;
		case 2:
				int type34_2;
				type34_2 = IntRand(0, 3);
				switch (type34_2 % 4)
				{
					case 0:
						Game.Data[0] = 25;
						Game.Data[1] = 17;
						Game.Data[2] = 7;
						Game.Data[3] = 4;
						break;
					case 1:
						Game.Data[0] = 23;
						Game.Data[1] = 18;
						Game.Data[2] = 7;
						Game.Data[3] = 4;
						break;
					case 2:
						Game.Data[0] = 21;
						Game.Data[1] = 19;
						Game.Data[2] = 7;
						Game.Data[3] = 4;
						break;
					case 3:
						Game.Data[0] = 20;
						Game.Data[1] = 20;
						Game.Data[2] = 7;
						Game.Data[3] = 4;
						break;
				}
			break;
		// Type 3 has nine rows. Its fifth row, (21, 17, 17, 4), is the only one with a different
		// leading pair, and the last four rows end in 9 and 5.
		case 3:
				int type34_3;
				type34_3 = IntRand(0, 8);
				switch (type34_3 % 9)
				{
					case 0:
						Game.Data[0] = 25;
						Game.Data[1] = 17;
						Game.Data[2] = 16;
						Game.Data[3] = 4;
						break;
					case 1:
						Game.Data[0] = 23;
						Game.Data[1] = 18;
						Game.Data[2] = 16;
						Game.Data[3] = 4;
						break;
					case 2:
						Game.Data[0] = 21;
						Game.Data[1] = 19;
						Game.Data[2] = 16;
						Game.Data[3] = 4;
						break;
					case 3:
						Game.Data[0] = 20;
						Game.Data[1] = 20;
						Game.Data[2] = 16;
						Game.Data[3] = 4;
						break;
					case 4:
						Game.Data[0] = 21;
						Game.Data[1] = 17;
						Game.Data[2] = 17;
						Game.Data[3] = 4;
						break;
					case 5:
						Game.Data[0] = 25;
						Game.Data[1] = 17;
						Game.Data[2] = 9;
						Game.Data[3] = 5;
						break;
					case 6:
						Game.Data[0] = 23;
						Game.Data[1] = 18;
						Game.Data[2] = 9;
						Game.Data[3] = 5;
						break;
					case 7:
						Game.Data[0] = 21;
						Game.Data[1] = 19;
						Game.Data[2] = 9;
						Game.Data[3] = 5;
						break;
					case 8:
						Game.Data[0] = 20;
						Game.Data[1] = 20;
						Game.Data[2] = 9;
						Game.Data[3] = 5;
						break;
				}
			break;
		// Type 4 draws from thirteen rows with IntRand(0, 12). Each row has a 1/13 chance, and
		// slot 3 ranges from 5 to 7.
		case 4:
				int type34_4;
				type34_4 = IntRand(0, 12);
				switch (type34_4 % 13)
				{
					case 0:
						Game.Data[0] = 25;
						Game.Data[1] = 17;
						Game.Data[2] = 16;
						Game.Data[3] = 5;
						break;
					case 1:
						Game.Data[0] = 23;
						Game.Data[1] = 18;
						Game.Data[2] = 16;
						Game.Data[3] = 5;
						break;
					case 2:
						Game.Data[0] = 21;
						Game.Data[1] = 19;
						Game.Data[2] = 16;
						Game.Data[3] = 5;
						break;
					case 3:
						Game.Data[0] = 20;
						Game.Data[1] = 20;
						Game.Data[2] = 16;
						Game.Data[3] = 5;
						break;
					case 4:
						Game.Data[0] = 21;
						Game.Data[1] = 17;
						Game.Data[2] = 17;
						Game.Data[3] = 5;
						break;
					case 5:
						Game.Data[0] = 25;
						Game.Data[1] = 17;
						Game.Data[2] = 9;
						Game.Data[3] = 6;
						break;
					case 6:
						Game.Data[0] = 23;
						Game.Data[1] = 18;
						Game.Data[2] = 9;
						Game.Data[3] = 6;
						break;
					case 7:
						Game.Data[0] = 21;
						Game.Data[1] = 19;
						Game.Data[2] = 9;
						Game.Data[3] = 6;
						break;
					case 8:
						Game.Data[0] = 20;
						Game.Data[1] = 20;
						Game.Data[2] = 9;
						Game.Data[3] = 6;
						break;
					case 9:
						Game.Data[0] = 25;
						Game.Data[1] = 17;
						Game.Data[2] = 8;
						Game.Data[3] = 7;
						break;
					case 10:
						Game.Data[0] = 23;
						Game.Data[1] = 18;
						Game.Data[2] = 8;
						Game.Data[3] = 7;
						break;
					case 11:
						Game.Data[0] = 21;
						Game.Data[1] = 19;
						Game.Data[2] = 8;
						Game.Data[3] = 7;
						break;
					case 12:
						Game.Data[0] = 20;
						Game.Data[1] = 20;
						Game.Data[2] = 8;
						Game.Data[3] = 7;
						break;
				}
			break;
		// Type 5 calls ChangeRichHit twice, copying Game.RData after each call, and so adds two
		// increments to Table.Rot[Pro.Table]. Example: with Pro.Bet = 3, each call adds 1 or 2,
		// for a total of 2 to 4.
		case 5:
        ChangeRichHit();
        Game.Data[0] = Game.RData;
        ChangeRichHit();
        Game.Data[1] = Game.RData;
        // Clearing Game.RData after the copies means nothing from these draws is left in it. Slot
        // 2 then receives the constant 5.
        Game.RData = 0;
        Game.Data[2] = 5;
			break;
		// Types 6 to 8 share the four leading pairs and differ only in the fixed third value: 7, 8
		// and 9.
		case 6:
				int type10_1;
				type10_1 = IntRand(0, 3);
				switch (type10_1 % 4)
				{
					case 0:
						Game.Data[0] = 25;
						Game.Data[1] = 17;
						Game.Data[2] = 7;
						break;
					case 1:
						Game.Data[0] = 23;
						Game.Data[1] = 18;
						Game.Data[2] = 7;
						break;
					case 2:
						Game.Data[0] = 21;
						Game.Data[1] = 19;
						Game.Data[2] = 7;
						break;
					case 3:
						Game.Data[0] = 20;
						Game.Data[1] = 20;
						Game.Data[2] = 7;
						break;
				}
			break;
		case 7:
				int type10_2;
				type10_2 = IntRand(0, 3);
				switch (type10_2 % 4)
				{
					case 0:
						Game.Data[0] = 25;
						Game.Data[1] = 17;
						Game.Data[2] = 8;
						break;
					case 1:
						Game.Data[0] = 23;
						Game.Data[1] = 18;
						Game.Data[2] = 8;
						break;
					case 2:
						Game.Data[0] = 21;
						Game.Data[1] = 19;
						Game.Data[2] = 8;
						break;
					case 3:
						Game.Data[0] = 20;
						Game.Data[1] = 20;
						Game.Data[2] = 8;
						break;
				}
			break;
		case 8:
				int type10_3;
				type10_3 = IntRand(0, 3);
				switch (type10_3 % 4)
				{
					case 0:
						Game.Data[0] = 25;
						Game.Data[1] = 17;
						Game.Data[2] = 9;
						break;
					case 1:
						Game.Data[0] = 23;
						Game.Data[1] = 18;
						Game.Data[2] = 9;
						break;
					case 2:
						Game.Data[0] = 21;
						Game.Data[1] = 19;
						Game.Data[2] = 9;
						break;
					case 3:
						Game.Data[0] = 20;
						Game.Data[1] = 20;
						Game.Data[2] = 9;
						break;
				}
			break;
		// Types 9 and 10 add two rows, with leading pairs (22, 15) and (20, 16), to the usual
		// four. That makes six equally likely rows.
		case 9:
				int type14_1;
				type14_1 = IntRand(0, 5);
				switch (type14_1 % 6)
				{
					case 0:
						Game.Data[0] = 25;
						Game.Data[1] = 17;
						Game.Data[2] = 11;
						break;
					case 1:
						Game.Data[0] = 23;
						Game.Data[1] = 18;
						Game.Data[2] = 11;
						break;
					case 2:
						Game.Data[0] = 21;
						Game.Data[1] = 19;
						Game.Data[2] = 11;
						break;
					case 3:
						Game.Data[0] = 20;
						Game.Data[1] = 20;
						Game.Data[2] = 11;
						break;
					case 4:
						Game.Data[0] = 22;
						Game.Data[1] = 15;
						Game.Data[2] = 13;
						break;
					case 5:
						Game.Data[0] = 20;
						Game.Data[1] = 16;
						Game.Data[2] = 13;
						break;
				}
			break;
		case 10:
				int type14_2;
				type14_2 = IntRand(0, 5);
				switch (type14_2 % 6)
				{
					case 0:
						Game.Data[0] = 25;
						Game.Data[1] = 17;
						Game.Data[2] = 13;
						break;
					case 1:
						Game.Data[0] = 23;
						Game.Data[1] = 18;
						Game.Data[2] = 13;
						break;
					case 2:
						Game.Data[0] = 21;
						Game.Data[1] = 19;
						Game.Data[2] = 13;
						break;
					case 3:
						Game.Data[0] = 20;
						Game.Data[1] = 20;
						Game.Data[2] = 13;
						break;
					case 4:
						Game.Data[0] = 22;
						Game.Data[1] = 15;
						Game.Data[2] = 16;
						break;
					case 5:
						Game.Data[0] = 20;
						Game.Data[1] = 16;
						Game.Data[2] = 16;
						break;
				}
			break;
		// Type 11 picks from five rows with IntRand(0, 4). Its last row is (21, 17, 17).
		case 11:
				int type14_3;
				type14_3 = IntRand(0, 4);
				switch (type14_3 % 5)
				{
					case 0:
						Game.Data[0] = 25;
						Game.Data[1] = 17;
						Game.Data[2] = 16;
						break;
					case 1:
						Game.Data[0] = 23;
						Game.Data[1] = 18;
						Game.Data[2] = 16;
						break;
					case 2:
						Game.Data[0] = 21;
						Game.Data[1] = 19;
						Game.Data[2] = 16;
						break;
					case 3:
						Game.Data[0] = 20;
						Game.Data[1] = 20;
						Game.Data[2] = 16;
						break;
					case 4:
						Game.Data[0] = 21;
						Game.Data[1] = 17;
						Game.Data[2] = 17;
						break;
				}
			break;
		// Type 12 is the only case in this method with no random draw. It always writes 21 and 15.
		case 12:
				Game.Data[0] = 21;
				Game.Data[1] = 15;
			break;
		// Types 13 to 16 fill two slots, choosing one of two rows with a 1/2 chance each.
		case 13:
				int type6_13;
				type6_13 = IntRand(0, 1);
				switch (type6_13 % 2)
				{
					case 0:
						Game.Data[0] = 22;
						Game.Data[1] = 15;
						break;
					case 1:
						Game.Data[0] = 20;
						Game.Data[1] = 16;
						break;
				}
			break;
		case 14:
				int type6_14;
				type6_14 = IntRand(0, 1);
				switch (type6_14 % 2)
				{
					case 0:
						Game.Data[0] = 23;
						Game.Data[1] = 16;
						break;
					case 1:
						Game.Data[0] = 20;
						Game.Data[1] = 18;
						break;
				}
			break;
		case 15:
				int type6_15;
				type6_15 = IntRand(0, 1);
				switch (type6_15 % 2)
				{
					case 0:
						Game.Data[0] = 25;
						Game.Data[1] = 16;
						break;
					case 1:
						Game.Data[0] = 21;
						Game.Data[1] = 17;
						break;
				}
			break;
		case 16:
				int type5_15;
				type5_15 = IntRand(0, 1);
				switch (type5_15 % 2)
				{
					case 0:
						Game.Data[0] = 25;
						Game.Data[1] = 17;
						break;
					case 1:
						Game.Data[0] = 23;
						Game.Data[1] = 18;
						break;
				}
			break;
		}
	}

	/// <summary>
	/// Unity calls Start once before the first frame for an active instance. Its body is empty, so
	/// it has no effect.
	/// </summary>
	private void Start()
	{
	}

	/// <summary>
	/// Unity calls Update every frame for an enabled instance. It does nothing here, so all the
	/// work happens only when another class calls the static methods.
	/// </summary>
	private void Update()
	{
	}
}
