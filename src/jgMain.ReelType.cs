/*
 * Turns a pay code into reel display state by writing the shared static fields Reel.Type, Reel.Pos
 * and Game.Fever, and stores its IntRand draws in GameRand.Data[0]. ReelTypeSetting first sets
 * defaults: Fever 0, and Pos 0 or 2 from a draw of IntRand(1, 100). It then lets the case for the
 * given code overwrite them, so a default survives only where a branch leaves that field alone.
 * Each code either maps to one fixed outcome or draws an index and picks one of its listed
 * branches. The two private test methods only forward to jgTest and share no state with the reel
 * logic.
 */
using System;
using UnityEngine;

[RequireComponent(typeof(AudioSource))]

public partial class jgMain : MonoBehaviour
{
    /// <summary>
    /// Every path ends with Game.Fever in 0 to 4 and Reel.Pos in 0, 1 or 2, since no other values
    /// are assigned in the method. Reel.Type is assigned only inside matching cases, so a code with
    /// no case here leaves Reel.Type at its earlier value, with Fever 0 and the random Pos default.
    /// Nothing is returned; callers read the results from Reel and Game afterward.
    /// </summary>
    public static void ReelTypeSetting(int a)
    {
        // Resetting first means neither an unmatched code nor any branch keeps the previous call's
        // Fever; every matched branch then sets Fever again explicitly.
        Game.Fever = 0;
        // This first draw only decides the default Pos. Branching cases overwrite GameRand.Data[0]
        // with a second draw, so Pos must be settled here before the switch runs. After the call,
        // Data[0] holds whichever draw came last.
        GameRand.Data[0] = IntRand(1, 100);
        // A draw at or below 50 gives Pos 0 and anything higher gives 2; for example, 37 gives 0
        // and 51 gives 2. Branches that set Pos = 1 replace this, and all other branches keep it.
        if (GameRand.Data[0] <= 50) { Reel.Pos = 0; }
        else { Reel.Pos = 2; }
        // Cases with one outcome assign directly. The others draw an index with IntRand and reduce
        // it with % by their branch count so it lands on a case label. C# % keeps the sign of the
        // left operand, so a negative draw would match no inner case and leave Type unchanged,
        // with the defaults above.
        switch (a)
        {
            // Fixed outcome: FOUR_JOKER with Fever 4 and Pos forced to 1, so the earlier Pos draw
            // has no effect for this code.
            case Pay.TDATA_1000000: Reel.Type = ReelType.FOUR_JOKER;
                Game.Fever = 4;
                Reel.Pos = 1;
                break;
            // Same type and forced Pos as the case above, differing only in Fever 3.
            case Pay.TDATA_800000: Reel.Type = ReelType.FOUR_JOKER;
                Game.Fever = 3;
                Reel.Pos = 1;
                break;
            // Third of the fixed FOUR_JOKER codes, here with Fever 2; across these three codes
            // Fever is the only field that differs.
            case Pay.TDATA_600000: Reel.Type = ReelType.FOUR_JOKER;
                Game.Fever = 2;
                Reel.Pos = 1;
                break;
            // Two branches, both Fever 4; only the type varies, and Pos is forced to 1 only for
            // FOUR_BAR3.
            case Pay.TDATA_500000:
                GameRand.Data[0] = IntRand(0, 1);
                // A draw of 1 takes case 1 and yields FOUR_BAR3 with Pos 1; a draw of 0 gives
                // FOUR_JOKER at the default Pos.
                switch (GameRand.Data[0] % 2)
                {
                    case 0: Reel.Type = ReelType.FOUR_JOKER;
                        Game.Fever = 4;
                        break;
                    case 1: Reel.Type = ReelType.FOUR_BAR3;
                        Game.Fever = 4;
                        Reel.Pos = 1;
                        break;
                }
                break;
            // Three branches. The two FOUR_JOKER branches differ in Fever (1 or 3) and in Pos
            // (forced 1 or default), so the type alone does not fix the other fields.
            case Pay.TDATA_400000:
                GameRand.Data[0] = IntRand(0, 2);
                switch (GameRand.Data[0] % 3)
                {
                    case 0: Reel.Type = ReelType.FOUR_JOKER;
                        Game.Fever = 1;
                        Reel.Pos = 1;
                        break;
                    case 1: Reel.Type = ReelType.FOUR_BAR3;
                        Game.Fever = 3;
                        Reel.Pos = 1;
                        break;
                    case 2: Reel.Type = ReelType.FOUR_JOKER;
                        Game.Fever = 3;
                        break;
                }
                break;
            // Both branches give Fever 2; FOUR_BAR3 forces Pos 1 while FOUR_JOKER keeps the random
            // default. For example, a first draw of 80 and an index of 1 end as FOUR_JOKER, Fever
            // 2, Pos 2.
            case Pay.TDATA_300000:
                GameRand.Data[0] = IntRand(0, 1);
                switch (GameRand.Data[0] % 2)
                {
                    case 0: Reel.Type = ReelType.FOUR_BAR3;
                        Game.Fever = 2;
                        Reel.Pos = 1;
                        break;
                    case 1: Reel.Type = ReelType.FOUR_JOKER;
                        Game.Fever = 2;
                        break;
                }
                break;
            // Four branches, all Fever 4; Pos is forced to 1 for THREE_BAR3 and FOUR_BAR2 and left
            // at the default for the other two.
            case Pay.TDATA_250000:
                GameRand.Data[0] = IntRand(0, 3);
                switch (GameRand.Data[0] % 4)
                {
                    case 0: Reel.Type = ReelType.THREE_BAR3;
                        Game.Fever = 4;
                        Reel.Pos = 1;
                        break;
                    case 1: Reel.Type = ReelType.THREE_JOKER;
                        Game.Fever = 4;
                        break;
                    case 2: Reel.Type = ReelType.FOUR_BAR3;
                        Game.Fever = 4;
                        break;
                    case 3: Reel.Type = ReelType.FOUR_BAR2;
                        Game.Fever = 4;
                        Reel.Pos = 1;
                        break;
                }
                break;
            // Six branches across three Fever levels: 1 in two branches, 3 in three and 0 in one.
            // FOUR_JOKER appears twice, once with Fever 1 at the default Pos and once with Fever 0
            // at Pos 1.
            case Pay.TDATA_200000:
                GameRand.Data[0] = IntRand(0, 5);
                switch (GameRand.Data[0] % 6)
                {
                    case 0: Reel.Type = ReelType.FOUR_BAR3;
                        Game.Fever = 1;
                        Reel.Pos = 1;
                        break;
                    case 1: Reel.Type = ReelType.FOUR_JOKER;
                        Game.Fever = 1;
                        break;
                    case 2: Reel.Type = ReelType.THREE_BAR3;
                        Game.Fever = 3;
                        Reel.Pos = 1;
                        break;
                    case 3: Reel.Type = ReelType.FOUR_JOKER;
                        Game.Fever = 0;
                        Reel.Pos = 1;
                        break;
                    case 4: Reel.Type = ReelType.FOUR_BAR2;
                        Game.Fever = 3;
                        Reel.Pos = 1;
                        break;
                    case 5: Reel.Type = ReelType.FOUR_BAR3;
                        Game.Fever = 3;
                        break;
                }
                break;
            // Three branches, all Fever 2; only FOUR_BAR3 keeps the default Pos.
            case Pay.TDATA_150000:
                GameRand.Data[0] = IntRand(0, 2);
                switch (GameRand.Data[0] % 3)
                {
                    case 0: Reel.Type = ReelType.THREE_BAR3;
                        Game.Fever = 2;
                        Reel.Pos = 1;
                        break;
                    case 1: Reel.Type = ReelType.FOUR_BAR2;
                        Game.Fever = 2;
                        Reel.Pos = 1;
                        break;
                    case 2: Reel.Type = ReelType.FOUR_BAR3;
                        Game.Fever = 2;
                        break;
                }
                break;
            // Three branches, all Fever 4; THREE_BAR2 alone forces Pos 1.
            case Pay.TDATA_125000:
                GameRand.Data[0] = IntRand(0, 2);
                switch (GameRand.Data[0] % 3)
                {
                    case 0: Reel.Type = ReelType.THREE_BAR2;
                        Game.Fever = 4;
                        Reel.Pos = 1;
                        break;
                    case 1: Reel.Type = ReelType.THREE_BAR3;
                        Game.Fever = 4;
                        break;
                    case 2: Reel.Type = ReelType.FOUR_BAR2;
                        Game.Fever = 4;
                        break;
                }
                break;
            // Nine branches: Fever 4 once, 0 twice, 1 three times and 3 three times. Five branches
            // force Pos 1 and four keep the default. A draw of 7 gives 7 % 9 = 7, which is
            // FOUR_BAR2 with Fever 3 at the default Pos.
            case Pay.TDATA_100000:
                GameRand.Data[0] = IntRand(0, 8);
                switch (GameRand.Data[0] % 9)
                {
                    case 0: Reel.Type = ReelType.FOUR_BAR1;
                        Game.Fever = 4;
                        Reel.Pos = 1;
                        break;
                    case 1: Reel.Type = ReelType.FOUR_BAR3;
                        Game.Fever = 0;
                        Reel.Pos = 1;
                        break;
                    case 2: Reel.Type = ReelType.FOUR_JOKER;
                        Game.Fever = 0;
                        break;
                    case 3: Reel.Type = ReelType.THREE_BAR3;
                        Game.Fever = 1;
                        Reel.Pos = 1;
                        break;
                    case 4: Reel.Type = ReelType.FOUR_BAR2;
                        Game.Fever = 1;
                        Reel.Pos = 1;
                        break;
                    case 5: Reel.Type = ReelType.FOUR_BAR3;
                        Game.Fever = 1;
                        break;
                    case 6: Reel.Type = ReelType.THREE_BAR2;
                        Game.Fever = 3;
                        Reel.Pos = 1;
                        break;
                    case 7: Reel.Type = ReelType.FOUR_BAR2;
                        Game.Fever = 3;
                        break;
                    case 8: Reel.Type = ReelType.THREE_BAR3;
                        Game.Fever = 3;
                        break;
                }
                break;
            // Fixed outcome, no draw: FOUR_BAR1, Fever 3, Pos 1. The Pay.TDATA_60000 case gives
            // the same type and Pos with Fever 2.
            case Pay.TDATA_80000: Reel.Type = ReelType.FOUR_BAR1;
                Game.Fever = 3;
                Reel.Pos = 1;
                break;
            // Three branches, all Fever 2. They use the same three types and the same Pos pattern
            // as the Pay.TDATA_125000 case; only the Fever level differs (2 here, 4 there).
            case Pay.TDATA_75000:
                GameRand.Data[0] = IntRand(0, 2);
                switch (GameRand.Data[0] % 3)
                {
                    case 0: Reel.Type = ReelType.THREE_BAR2;
                        Game.Fever = 2;
                        Reel.Pos = 1;
                        break;
                    case 1: Reel.Type = ReelType.THREE_BAR3;
                        Game.Fever = 2;
                        break;
                    case 2: Reel.Type = ReelType.FOUR_BAR2;
                        Game.Fever = 2;
                        break;
                }
                break;
            // Fixed outcome that sets no Pos, so the 0-or-2 default from the first draw stands.
            // Pay.TDATA_37500 is the same with Fever 2.
            case Pay.TDATA_62500: Reel.Type = ReelType.THREE_BAR2;
                Game.Fever = 4;
                break;
            case Pay.TDATA_60000: Reel.Type = ReelType.FOUR_BAR1;
                Game.Fever = 2;
                Reel.Pos = 1;
                break;
            // Ten branches: Fever 4, 0 and 1 in three branches each, and Fever 3 only in the last.
            // An index of 9 is the only way to reach THREE_BAR2 with Fever 3.
            case Pay.TDATA_50000:
                GameRand.Data[0] = IntRand(0, 9);
                switch (GameRand.Data[0] % 10)
                {
                    case 0: Reel.Type = ReelType.THREE_BAR1;
                        Game.Fever = 4;
                        Reel.Pos = 1;
                        break;
                    case 1: Reel.Type = ReelType.FOUR_BAR1;
                        Game.Fever = 4;
                        break;
                    case 2: Reel.Type = ReelType.FOUR_SEVEN;
                        Game.Fever = 4;
                        Reel.Pos = 1;
                        break;
                    case 3: Reel.Type = ReelType.THREE_BAR3;
                        Game.Fever = 0;
                        Reel.Pos = 1;
                        break;
                    case 4: Reel.Type = ReelType.FOUR_BAR2;
                        Game.Fever = 0;
                        Reel.Pos = 1;
                        break;
                    case 5: Reel.Type = ReelType.FOUR_BAR3;
                        Game.Fever = 0;
                        break;
                    case 6: Reel.Type = ReelType.THREE_BAR2;
                        Game.Fever = 1;
                        Reel.Pos = 1;
                        break;
                    case 7: Reel.Type = ReelType.THREE_BAR3;
                        Game.Fever = 1;
                        break;
                    case 8: Reel.Type = ReelType.FOUR_BAR2;
                        Game.Fever = 1;
                        break;
                    case 9: Reel.Type = ReelType.THREE_BAR2;
                        Game.Fever = 3;
                        break;
                }
                break;
            // Four branches: Fever 3 in three of them and 1 only in the first. FOUR_BAR1 appears
            // twice, with Pos 1 and Fever 1, or with the default Pos and Fever 3.
            case Pay.TDATA_40000:
                GameRand.Data[0] = IntRand(0, 3);
                switch (GameRand.Data[0] % 4)
                {
                    case 0: Reel.Type = ReelType.FOUR_BAR1;
                        Game.Fever = 1;
                        Reel.Pos = 1;
                        break;
                    case 1: Reel.Type = ReelType.FOUR_SEVEN;
                        Game.Fever = 3;
                        Reel.Pos = 1;
                        break;
                    case 2: Reel.Type = ReelType.FOUR_BAR1;
                        Game.Fever = 3;
                        break;
                    case 3: Reel.Type = ReelType.THREE_BAR1;
                        Game.Fever = 3;
                        Reel.Pos = 1;
                        break;
                }
                break;
            case Pay.TDATA_37500: Reel.Type = ReelType.THREE_BAR2;
                Game.Fever = 2;
                break;
            // Three branches, all Fever 2; FOUR_BAR1 is the only one that keeps the default Pos.
            case Pay.TDATA_30000:
                GameRand.Data[0] = IntRand(0, 2);
                switch (GameRand.Data[0] % 3)
                {
                    case 0: Reel.Type = ReelType.THREE_BAR1;
                        Game.Fever = 2;
                        Reel.Pos = 1;
                        break;
                    case 1: Reel.Type = ReelType.FOUR_SEVEN;
                        Game.Fever = 2;
                        Reel.Pos = 1;
                        break;
                    case 2: Reel.Type = ReelType.FOUR_BAR1;
                        Game.Fever = 2;
                        break;
                }
                break;
            // Eight branches: cases 0 to 3 give Fever 4, cases 4 to 6 Fever 0 and case 7 Fever 1.
            // Only cases 0, 3 and 4 force Pos 1.
            case Pay.TDATA_25000:
                GameRand.Data[0] = IntRand(0, 7);
                switch (GameRand.Data[0] % 8)
                {
                    case 0: Reel.Type = ReelType.THREE_SEVEN;
                        Game.Fever = 4;
                        Reel.Pos = 1;
                        break;
                    case 1: Reel.Type = ReelType.THREE_BAR1;
                        Game.Fever = 4;
                        break;
                    case 2: Reel.Type = ReelType.FOUR_SEVEN;
                        Game.Fever = 4;
                        break;
                    case 3: Reel.Type = ReelType.FOUR_TARGET;
                        Game.Fever = 4;
                        Reel.Pos = 1;
                        break;
                    case 4: Reel.Type = ReelType.THREE_BAR2;
                        Game.Fever = 0;
                        Reel.Pos = 1;
                        break;
                    case 5: Reel.Type = ReelType.THREE_BAR3;
                        Game.Fever = 0;
                        break;
                    case 6: Reel.Type = ReelType.FOUR_BAR2;
                        Game.Fever = 0;
                        break;
                    case 7: Reel.Type = ReelType.THREE_BAR2;
                        Game.Fever = 1;
                        break;
                }
                break;
            // Eight branches: Fever 0 once, 1 three times and 3 four times. Case 0 is the only
            // Fever 0 outcome, and cases 3, 6 and 7 keep the default Pos.
            case Pay.TDATA_20000:
                GameRand.Data[0] = IntRand(0, 7);
                switch (GameRand.Data[0] % 8)
                {
                    case 0: Reel.Type = ReelType.FOUR_BAR1;
                        Game.Fever = 0;
                        Reel.Pos = 1;
                        break;
                    case 1: Reel.Type = ReelType.THREE_BAR1;
                        Game.Fever = 1;
                        Reel.Pos = 1;
                        break;
                    case 2: Reel.Type = ReelType.FOUR_SEVEN;
                        Game.Fever = 1;
                        Reel.Pos = 1;
                        break;
                    case 3: Reel.Type = ReelType.FOUR_BAR1;
                        Game.Fever = 1;
                        break;
                    case 4: Reel.Type = ReelType.THREE_SEVEN;
                        Game.Fever = 3;
                        Reel.Pos = 1;
                        break;
                    case 5: Reel.Type = ReelType.FOUR_TARGET;
                        Game.Fever = 3;
                        Reel.Pos = 1;
                        break;
                    case 6: Reel.Type = ReelType.FOUR_SEVEN;
                        Game.Fever = 3;
                        break;
                    case 7: Reel.Type = ReelType.THREE_BAR1;
                        Game.Fever = 3;
                        break;
                }
                break;
            // Six branches. The first two, BAR_CHANCE and FOUR_STAR, give Fever 4 with Pos 1, and
            // the other four give Fever 2. Only THREE_BAR1 and FOUR_SEVEN keep the default Pos.
            case Pay.TDATA_15000:
                GameRand.Data[0] = IntRand(0, 5);
                switch (GameRand.Data[0] % 6)
                {
                    case 0: Reel.Type = ReelType.BAR_CHANCE;
                        Game.Fever = 4;
                        Reel.Pos = 1;
                        break;
                    case 1: Reel.Type = ReelType.FOUR_STAR;
                        Game.Fever = 4;
                        Reel.Pos = 1;
                        break;
                    case 2: Reel.Type = ReelType.THREE_SEVEN;
                        Game.Fever = 2;
                        Reel.Pos = 1;
                        break;
                    case 3: Reel.Type = ReelType.FOUR_TARGET;
                        Game.Fever = 2;
                        Reel.Pos = 1;
                        break;
                    case 4: Reel.Type = ReelType.THREE_BAR1;
                        Game.Fever = 2;
                        break;
                    case 5: Reel.Type = ReelType.FOUR_SEVEN;
                        Game.Fever = 2;
                        break;
                }
                break;
            // Four branches. The first three give Fever 4, with only THREE_TARGET forcing Pos 1.
            // The last gives THREE_BAR2 with Fever 0 at the default Pos.
            case Pay.TDATA_12500:
                GameRand.Data[0] = IntRand(0, 3);
                switch (GameRand.Data[0] % 4)
                {
                    case 0: Reel.Type = ReelType.THREE_SEVEN;
                        Game.Fever = 4;
                        break;
                    case 1: Reel.Type = ReelType.FOUR_TARGET;
                        Game.Fever = 4;
                        break;
                    case 2: Reel.Type = ReelType.THREE_TARGET;
                        Game.Fever = 4;
                        Reel.Pos = 1;
                        break;
                    case 3: Reel.Type = ReelType.THREE_BAR2;
                        Game.Fever = 0;
                        break;
                }
                break;
            // Both branches give Fever 3 and Pos 1, so the draw changes only the type, between
            // FOUR_STAR and BAR_CHANCE.
            case Pay.TDATA_12000:
                GameRand.Data[0] = IntRand(0, 1);
                switch (GameRand.Data[0] % 2)
                {
                    case 0: Reel.Type = ReelType.FOUR_STAR;
                        Game.Fever = 3;
                        Reel.Pos = 1;
                        break;
                    case 1: Reel.Type = ReelType.BAR_CHANCE;
                        Game.Fever = 3;
                        Reel.Pos = 1;
                        break;
                }
                break;
            // Eleven branches, tied with Pay.TDATA_5000 for the most here: Fever 4 once, 0 three
            // times, 1 four times and 3 three times. For example, an index of 10 gives
            // THREE_TARGET, Fever 3, Pos 1.
            case Pay.TDATA_10000:
                GameRand.Data[0] = IntRand(0, 10);
                switch (GameRand.Data[0] % 11)
                {
                    case 0: Reel.Type = ReelType.FOUR_BELL;
                        Game.Fever = 4;
                        Reel.Pos = 1;
                        break;
                    case 1: Reel.Type = ReelType.THREE_BAR1;
                        Game.Fever = 0;
                        Reel.Pos = 1;
                        break;
                    case 2: Reel.Type = ReelType.FOUR_SEVEN;
                        Game.Fever = 0;
                        Reel.Pos = 1;
                        break;
                    case 3: Reel.Type = ReelType.FOUR_BAR1;
                        Game.Fever = 0;
                        break;
                    case 4: Reel.Type = ReelType.THREE_SEVEN;
                        Game.Fever = 1;
                        Reel.Pos = 1;
                        break;
                    case 5: Reel.Type = ReelType.THREE_BAR1;
                        Game.Fever = 1;
                        break;
                    case 6: Reel.Type = ReelType.FOUR_SEVEN;
                        Game.Fever = 1;
                        break;
                    case 7: Reel.Type = ReelType.FOUR_TARGET;
                        Game.Fever = 1;
                        Reel.Pos = 1;
                        break;
                    case 8: Reel.Type = ReelType.THREE_SEVEN;
                        Game.Fever = 3;
                        break;
                    case 9: Reel.Type = ReelType.FOUR_TARGET;
                        Game.Fever = 3;
                        break;
                    case 10: Reel.Type = ReelType.THREE_TARGET;
                        Game.Fever = 3;
                        Reel.Pos = 1;
                        break;
                }
                break;
            // Same pair of types as Pay.TDATA_12000, again both with Pos 1, but with Fever 2.
            case Pay.TDATA_9000:
                GameRand.Data[0] = IntRand(0, 1);
                switch (GameRand.Data[0] % 2)
                {
                    case 0: Reel.Type = ReelType.FOUR_STAR;
                        Game.Fever = 2;
                        Reel.Pos = 1;
                        break;
                    case 1: Reel.Type = ReelType.BAR_CHANCE;
                        Game.Fever = 2;
                        Reel.Pos = 1;
                        break;
                }
                break;
            // Six branches split evenly: cases 0 to 2 give Fever 2 and cases 3 to 5 give Fever 4.
            // THREE_TARGET and THREE_STAR are the only branches that force Pos 1.
            case Pay.TDATA_7500:
                GameRand.Data[0] = IntRand(0, 5);
                switch (GameRand.Data[0] % 6)
                {
                    case 0: Reel.Type = ReelType.THREE_TARGET;
                        Game.Fever = 2;
                        Reel.Pos = 1;
                        break;
                    case 1: Reel.Type = ReelType.THREE_SEVEN;
                        Game.Fever = 2;
                        break;
                    case 2: Reel.Type = ReelType.FOUR_TARGET;
                        Game.Fever = 2;
                        break;
                    case 3: Reel.Type = ReelType.THREE_STAR;
                        Game.Fever = 4;
                        Reel.Pos = 1;
                        break;
                    case 4: Reel.Type = ReelType.FOUR_STAR;
                        Game.Fever = 4;
                        break;
                    case 5: Reel.Type = ReelType.BAR_CHANCE;
                        Game.Fever = 4;
                        break;
                }
                break;
            // Fixed THREE_TARGET with Fever 4 and no Pos assignment, so Pos stays at the 0-or-2
            // default.
            case Pay.TDATA_6250: Reel.Type = ReelType.THREE_TARGET;
                Game.Fever = 4;
                break;
            // Six branches: Fever 1 in the first two, 3 in the next three, and 2 only for
            // FOUR_BELL. FOUR_STAR and BAR_CHANCE each appear twice, once with Fever 1 at Pos 1
            // and once with Fever 3 at the default Pos.
            case Pay.TDATA_6000:
                GameRand.Data[0] = IntRand(0, 5);
                switch (GameRand.Data[0] % 6)
                {
                    case 0: Reel.Type = ReelType.FOUR_STAR;
                        Game.Fever = 1;
                        Reel.Pos = 1;
                        break;
                    case 1: Reel.Type = ReelType.BAR_CHANCE;
                        Game.Fever = 1;
                        Reel.Pos = 1;
                        break;
                    case 2: Reel.Type = ReelType.FOUR_STAR;
                        Game.Fever = 3;
                        break;
                    case 3: Reel.Type = ReelType.BAR_CHANCE;
                        Game.Fever = 3;
                        break;
                    case 4: Reel.Type = ReelType.THREE_STAR;
                        Game.Fever = 3;
                        Reel.Pos = 1;
                        break;
                    case 5: Reel.Type = ReelType.FOUR_BELL;
                        Game.Fever = 2;
                        Reel.Pos = 1;
                        break;
                }
                break;
            // Eleven branches: Fever 4 three times, 0 four times, 1 three times and 3 once. That
            // single Fever 3 branch is the final THREE_TARGET, which keeps the default Pos.
            case Pay.TDATA_5000:
                GameRand.Data[0] = IntRand(0, 10);
                switch (GameRand.Data[0] % 11)
                {
                    case 0: Reel.Type = ReelType.THREE_BELL;
                        Game.Fever = 4;
                        Reel.Pos = 1;
                        break;
                    case 1: Reel.Type = ReelType.FOUR_FISH;
                        Game.Fever = 4;
                        Reel.Pos = 1;
                        break;
                    case 2: Reel.Type = ReelType.FOUR_BELL;
                        Game.Fever = 4;
                        break;
                    case 3: Reel.Type = ReelType.THREE_SEVEN;
                        Game.Fever = 0;
                        Reel.Pos = 1;
                        break;
                    case 4: Reel.Type = ReelType.FOUR_TARGET;
                        Game.Fever = 0;
                        Reel.Pos = 1;
                        break;
                    case 5: Reel.Type = ReelType.FOUR_SEVEN;
                        Game.Fever = 0;
                        break;
                    case 6: Reel.Type = ReelType.THREE_BAR1;
                        Game.Fever = 0;
                        break;
                    case 7: Reel.Type = ReelType.THREE_TARGET;
                        Game.Fever = 1;
                        Reel.Pos = 1;
                        break;
                    case 8: Reel.Type = ReelType.THREE_SEVEN;
                        Game.Fever = 1;
                        break;
                    case 9: Reel.Type = ReelType.FOUR_TARGET;
                        Game.Fever = 1;
                        break;
                    case 10: Reel.Type = ReelType.THREE_TARGET;
                        Game.Fever = 3;
                        break;
                }
                break;
            // Three branches, all Fever 2; only THREE_STAR forces Pos 1.
            case Pay.TDATA_4500:
                GameRand.Data[0] = IntRand(0, 2);
                switch (GameRand.Data[0] % 3)
                {
                    case 0: Reel.Type = ReelType.THREE_STAR;
                        Game.Fever = 2;
                        Reel.Pos = 1;
                        break;
                    case 1: Reel.Type = ReelType.FOUR_STAR;
                        Game.Fever = 2;
                        break;
                    case 2: Reel.Type = ReelType.BAR_CHANCE;
                        Game.Fever = 2;
                        break;
                }
                break;
            // Five branches. Fever 4 goes only to FOUR_STARFISH and Fever 1 only to the first
            // FOUR_BELL; the other three get Fever 3. The second FOUR_BELL is the only branch that
            // keeps the default Pos.
            case Pay.TDATA_4000:
                GameRand.Data[0] = IntRand(0, 4);
                switch (GameRand.Data[0] % 5)
                {
                    case 0: Reel.Type = ReelType.FOUR_STARFISH;
                        Game.Fever = 4;
                        Reel.Pos = 1;
                        break;
                    case 1: Reel.Type = ReelType.FOUR_BELL;
                        Game.Fever = 1;
                        Reel.Pos = 1;
                        break;
                    case 2: Reel.Type = ReelType.THREE_BELL;
                        Game.Fever = 3;
                        Reel.Pos = 1;
                        break;
                    case 3: Reel.Type = ReelType.FOUR_BELL;
                        Game.Fever = 3;
                        break;
                    case 4: Reel.Type = ReelType.FOUR_FISH;
                        Game.Fever = 3;
                        Reel.Pos = 1;
                        break;
                }
                break;
            // Fixed outcome that keeps the default Pos; Pay.TDATA_2250 gives the same type with
            // Fever 2.
            case Pay.TDATA_3750: Reel.Type = ReelType.THREE_STAR;
                Game.Fever = 4;
                break;
            // Fixed FOUR_STARFISH with Pos 1; Pay.TDATA_2400 matches it except for Fever 2.
            case Pay.TDATA_3200: Reel.Type = ReelType.FOUR_STARFISH;
                Game.Fever = 3;
                Reel.Pos = 1;
                break;
            // Nine branches: Fever 0 twice, 1 three times, 2 three times and 3 once. BAR_CHANCE,
            // FOUR_STAR and THREE_STAR each appear at two Fever levels.
            case Pay.TDATA_3000:
                GameRand.Data[0] = IntRand(0, 8);
                switch (GameRand.Data[0] % 9)
                {
                    case 0: Reel.Type = ReelType.FOUR_STAR;
                        Game.Fever = 0;
                        Reel.Pos = 1;
                        break;
                    case 1: Reel.Type = ReelType.BAR_CHANCE;
                        Game.Fever = 0;
                        Reel.Pos = 1;
                        break;
                    case 2: Reel.Type = ReelType.THREE_STAR;
                        Game.Fever = 1;
                        Reel.Pos = 1;
                        break;
                    case 3: Reel.Type = ReelType.BAR_CHANCE;
                        Game.Fever = 1;
                        break;
                    case 4: Reel.Type = ReelType.FOUR_STAR;
                        Game.Fever = 1;
                        break;
                    case 5: Reel.Type = ReelType.THREE_BELL;
                        Game.Fever = 2;
                        Reel.Pos = 1;
                        break;
                    case 6: Reel.Type = ReelType.FOUR_FISH;
                        Game.Fever = 2;
                        Reel.Pos = 1;
                        break;
                    case 7: Reel.Type = ReelType.FOUR_BELL;
                        Game.Fever = 2;
                        break;
                    case 8: Reel.Type = ReelType.THREE_STAR;
                        Game.Fever = 3;
                        break;
                }
                break;
            // Seven branches: Fever 1 for case 0, 4 for cases 1 to 3 and 0 for cases 4 to 6.
            // THREE_TARGET appears with Fever 1 at the default Pos and again with Fever 0 at Pos
            // 1.
            case Pay.TDATA_2500:
                GameRand.Data[0] = IntRand(0, 6);
                switch (GameRand.Data[0] % 7)
                {
                    case 0: Reel.Type = ReelType.THREE_TARGET;
                        Game.Fever = 1;
                        break;
                    case 1: Reel.Type = ReelType.THREE_FISH;
                        Game.Fever = 4;
                        Reel.Pos = 1;
                        break;
                    case 2: Reel.Type = ReelType.THREE_BELL;
                        Game.Fever = 4;
                        break;
                    case 3: Reel.Type = ReelType.FOUR_FISH;
                        Game.Fever = 4;
                        break;
                    case 4: Reel.Type = ReelType.THREE_TARGET;
                        Game.Fever = 0;
                        Reel.Pos = 1;
                        break;
                    case 5: Reel.Type = ReelType.FOUR_TARGET;
                        Game.Fever = 0;
                        break;
                    case 6: Reel.Type = ReelType.THREE_SEVEN;
                        Game.Fever = 0;
                        break;
                }
                break;
            case Pay.TDATA_2400: Reel.Type = ReelType.FOUR_STARFISH;
                Game.Fever = 2;
                Reel.Pos = 1;
                break;
            case Pay.TDATA_2250: Reel.Type = ReelType.THREE_STAR;
                Game.Fever = 2;
                break;
            // Ten branches: Fever 4 for cases 0 to 2, 0 only for case 3, 1 for cases 4 to 6 and 3
            // for cases 7 to 9.
            case Pay.TDATA_2000:
                GameRand.Data[0] = IntRand(0, 9);
                switch (GameRand.Data[0] % 10)
                {
                    case 0: Reel.Type = ReelType.THREE_STARFISH;
                        Game.Fever = 4;
                        Reel.Pos = 1;
                        break;
                    case 1: Reel.Type = ReelType.FOUR_FISHING;
                        Game.Fever = 4;
                        Reel.Pos = 1;
                        break;
                    case 2: Reel.Type = ReelType.FOUR_STARFISH;
                        Game.Fever = 4;
                        break;
                    case 3: Reel.Type = ReelType.FOUR_BELL;
                        Game.Fever = 0;
                        Reel.Pos = 1;
                        break;
                    case 4: Reel.Type = ReelType.THREE_BELL;
                        Game.Fever = 1;
                        Reel.Pos = 1;
                        break;
                    case 5: Reel.Type = ReelType.FOUR_FISH;
                        Game.Fever = 1;
                        Reel.Pos = 1;
                        break;
                    case 6: Reel.Type = ReelType.FOUR_BELL;
                        Game.Fever = 1;
                        break;
                    case 7: Reel.Type = ReelType.THREE_FISH;
                        Game.Fever = 3;
                        Reel.Pos = 1;
                        break;
                    case 8: Reel.Type = ReelType.FOUR_FISH;
                        Game.Fever = 3;
                        break;
                    case 9: Reel.Type = ReelType.THREE_BELL;
                        Game.Fever = 3;
                        break;
                }
                break;
            // Four branches: the first gives Fever 1 and the rest Fever 3. The second
            // FOUR_STARFISH is the only branch that keeps the default Pos.
            case Pay.TDATA_1600:
                GameRand.Data[0] = IntRand(0, 3);
                switch (GameRand.Data[0] % 4)
                {
                    case 0: Reel.Type = ReelType.FOUR_STARFISH;
                        Game.Fever = 1;
                        Reel.Pos = 1;
                        break;
                    case 1: Reel.Type = ReelType.THREE_STARFISH;
                        Game.Fever = 3;
                        Reel.Pos = 1;
                        break;
                    case 2: Reel.Type = ReelType.FOUR_STARFISH;
                        Game.Fever = 3;
                        break;
                    case 3: Reel.Type = ReelType.FOUR_FISHING;
                        Game.Fever = 3;
                        Reel.Pos = 1;
                        break;
                }
                break;
            // Seven branches: Fever 1 for case 0, 2 for cases 1 to 3 and 0 for cases 4 to 6.
            // THREE_STAR appears with Fever 1 at the default Pos and with Fever 0 at Pos 1.
            case Pay.TDATA_1500:
                GameRand.Data[0] = IntRand(0, 6);
                switch (GameRand.Data[0] % 7)
                {
                    case 0: Reel.Type = ReelType.THREE_STAR;
                        Game.Fever = 1;
                        break;
                    case 1: Reel.Type = ReelType.THREE_FISH;
                        Game.Fever = 2;
                        Reel.Pos = 1;
                        break;
                    case 2: Reel.Type = ReelType.THREE_BELL;
                        Game.Fever = 2;
                        break;
                    case 3: Reel.Type = ReelType.FOUR_FISH;
                        Game.Fever = 2;
                        break;
                    case 4: Reel.Type = ReelType.THREE_STAR;
                        Game.Fever = 0;
                        Reel.Pos = 1;
                        break;
                    case 5: Reel.Type = ReelType.BAR_CHANCE;
                        Game.Fever = 0;
                        break;
                    case 6: Reel.Type = ReelType.FOUR_STAR;
                        Game.Fever = 0;
                        break;
                }
                break;
            // Neither branch touches Pos, so the result is one of two type and Fever pairs at the
            // 0-or-2 default.
            case Pay.TDATA_1250:
                GameRand.Data[0] = IntRand(0, 1);
                switch (GameRand.Data[0] % 2)
                {
                    case 0: Reel.Type = ReelType.THREE_FISH;
                        Game.Fever = 4;
                        break;
                    case 1: Reel.Type = ReelType.THREE_TARGET;
                        Game.Fever = 0;
                        break;
                }
                break;
            // Three branches, all Fever 2; only FOUR_STARFISH keeps the default Pos.
            case Pay.TDATA_1200:
                GameRand.Data[0] = IntRand(0, 2);
                switch (GameRand.Data[0] % 3)
                {
                    case 0: Reel.Type = ReelType.THREE_STARFISH;
                        Game.Fever = 2;
                        Reel.Pos = 1;
                        break;
                    case 1: Reel.Type = ReelType.FOUR_FISHING;
                        Game.Fever = 2;
                        Reel.Pos = 1;
                        break;
                    case 2: Reel.Type = ReelType.FOUR_STARFISH;
                        Game.Fever = 2;
                        break;
                }
                break;
            // Nine branches: Fever 4 twice, 0 three times, 1 three times and 3 once. An index of 8
            // gives THREE_FISH with Fever 3 at the default Pos.
            case Pay.TDATA_1000:
                GameRand.Data[0] = IntRand(0, 8);
                switch (GameRand.Data[0] % 9)
                {
                    case 0: Reel.Type = ReelType.THREE_FISHING;
                        Game.Fever = 4;
                        Reel.Pos = 1;
                        break;
                    case 1: Reel.Type = ReelType.THREE_STARFISH;
                        Game.Fever = 4;
                        break;
                    case 2: Reel.Type = ReelType.THREE_BELL;
                        Game.Fever = 0;
                        Reel.Pos = 1;
                        break;
                    case 3: Reel.Type = ReelType.FOUR_FISH;
                        Game.Fever = 0;
                        Reel.Pos = 1;
                        break;
                    case 4: Reel.Type = ReelType.FOUR_BELL;
                        Game.Fever = 0;
                        break;
                    case 5: Reel.Type = ReelType.THREE_FISH;
                        Game.Fever = 1;
                        Reel.Pos = 1;
                        break;
                    case 6: Reel.Type = ReelType.THREE_BELL;
                        Game.Fever = 1;
                        break;
                    case 7: Reel.Type = ReelType.FOUR_FISH;
                        Game.Fever = 1;
                        break;
                    case 8: Reel.Type = ReelType.THREE_FISH;
                        Game.Fever = 3;
                        break;
                }
                break;
            // Seven branches: Fever 0 once, 1 three times and 3 three times. FOUR_STARFISH,
            // THREE_STARFISH and FOUR_FISHING each appear at two Fever levels.
            case Pay.TDATA_800:
                GameRand.Data[0] = IntRand(0, 6);
                switch (GameRand.Data[0] % 7)
                {
                    case 0: Reel.Type = ReelType.FOUR_STARFISH;
                        Game.Fever = 0;
                        Reel.Pos = 1;
                        break;
                    case 1: Reel.Type = ReelType.THREE_STARFISH;
                        Game.Fever = 1;
                        Reel.Pos = 1;
                        break;
                    case 2: Reel.Type = ReelType.FOUR_FISHING;
                        Game.Fever = 1;
                        Reel.Pos = 1;
                        break;
                    case 3: Reel.Type = ReelType.FOUR_STARFISH;
                        Game.Fever = 1;
                        break;
                    case 4: Reel.Type = ReelType.THREE_FISHING;
                        Game.Fever = 3;
                        Reel.Pos = 1;
                        break;
                    case 5: Reel.Type = ReelType.FOUR_FISHING;
                        Game.Fever = 3;
                        break;
                    case 6: Reel.Type = ReelType.THREE_STARFISH;
                        Game.Fever = 3;
                        break;
                }
                break;
            // Two branches, neither touching Pos: THREE_STAR with Fever 0, or THREE_FISH with
            // Fever 2.
            case Pay.TDATA_750:
                GameRand.Data[0] = IntRand(0, 1);
                switch (GameRand.Data[0] % 2)
                {
                    case 0: Reel.Type = ReelType.THREE_STAR;
                        Game.Fever = 0;
                        break;
                    case 1: Reel.Type = ReelType.THREE_FISH;
                        Game.Fever = 2;
                        break;
                }
                break;
            // Three branches, all Fever 2; only THREE_FISHING forces Pos 1.
            case Pay.TDATA_600:
                GameRand.Data[0] = IntRand(0, 2);
                switch (GameRand.Data[0] % 3)
                {
                    case 0: Reel.Type = ReelType.FOUR_FISHING;
                        Game.Fever = 2;
                        break;
                    case 1: Reel.Type = ReelType.THREE_STARFISH;
                        Game.Fever = 2;
                        break;
                    case 2: Reel.Type = ReelType.THREE_FISHING;
                        Game.Fever = 2;
                        Reel.Pos = 1;
                        break;
                }
                break;
            // Five branches: Fever 4 only for case 0, 0 for cases 1 to 3 and 1 for case 4. Only
            // the first THREE_FISH forces Pos 1.
            case Pay.TDATA_500:
                GameRand.Data[0] = IntRand(0, 4);
                switch (GameRand.Data[0] % 5)
                {
                    case 0: Reel.Type = ReelType.THREE_FISHING;
                        Game.Fever = 4;
                        break;
                    case 1: Reel.Type = ReelType.THREE_FISH;
                        Game.Fever = 0;
                        Reel.Pos = 1;
                        break;
                    case 2: Reel.Type = ReelType.THREE_BELL;
                        Game.Fever = 0;
                        break;
                    case 3: Reel.Type = ReelType.FOUR_FISH;
                        Game.Fever = 0;
                        break;
                    case 4: Reel.Type = ReelType.THREE_FISH;
                        Game.Fever = 1;
                        break;
                }
                break;
            // Seven branches: Fever 0 for cases 0 to 2, 1 for cases 3 to 5 and 3 for case 6.
            case Pay.TDATA_400:
                GameRand.Data[0] = IntRand(0, 6);
                switch (GameRand.Data[0] % 7)
                {
                    case 0: Reel.Type = ReelType.THREE_STARFISH;
                        Game.Fever = 0;
                        Reel.Pos = 1;
                        break;
                    case 1: Reel.Type = ReelType.FOUR_STARFISH;
                        Game.Fever = 0;
                        break;
                    case 2: Reel.Type = ReelType.FOUR_FISHING;
                        Game.Fever = 0;
                        Reel.Pos = 1;
                        break;
                    case 3: Reel.Type = ReelType.THREE_FISHING;
                        Game.Fever = 1;
                        Reel.Pos = 1;
                        break;
                    case 4: Reel.Type = ReelType.THREE_STARFISH;
                        Game.Fever = 1;
                        break;
                    case 5: Reel.Type = ReelType.FOUR_FISHING;
                        Game.Fever = 1;
                        break;
                    case 6: Reel.Type = ReelType.THREE_FISHING;
                        Game.Fever = 3;
                        break;
                }
                break;
            // Fixed THREE_FISHING with Fever 2; like the other fixed codes after it, it keeps the
            // default Pos.
            case Pay.TDATA_300: Reel.Type = ReelType.THREE_FISHING;
                Game.Fever = 2;
                break;
            // Fixed THREE_FISH; the explicit Fever 0 equals the value set by the reset at the top.
            case Pay.TDATA_250: Reel.Type = ReelType.THREE_FISH;
                Game.Fever = 0;
                break;
            // Four branches: Fever 0 in the first three and 1 only in the last; only case 0 forces
            // Pos 1.
            case Pay.TDATA_200:
                GameRand.Data[0] = IntRand(0, 3);
                switch (GameRand.Data[0] % 4)
                {
                    case 0: Reel.Type = ReelType.THREE_FISHING;
                        Game.Fever = 0;
                        Reel.Pos = 1;
                        break;
                    case 1: Reel.Type = ReelType.FOUR_FISHING;
                        Game.Fever = 0;
                        break;
                    case 2: Reel.Type = ReelType.THREE_STARFISH;
                        Game.Fever = 0;
                        break;
                    case 3: Reel.Type = ReelType.THREE_FISHING;
                        Game.Fever = 1;
                        break;
                }
                break;
            // Fixed THREE_FISHING at the default Pos, the same type as Pay.TDATA_300 but with
            // Fever 0 instead of 2.
            case Pay.TDATA_100: Reel.Type = ReelType.THREE_FISHING;
                Game.Fever = 0;
                break;
        }
    }
    /// <summary>
    /// Forwards straight to jgTest.CheckStart with no arguments and returns nothing.
    /// </summary>
    private void TestCheckStart()
    { 
        jgTest.CheckStart ();
    }
    /// <summary>
    /// Runs the test check through jgTest.Check. As with TestCheckStart, no state of this class is
    /// passed in or updated here.
    /// </summary>
    private void TestCheck()
    {
        jgTest.Check();
    }
}
