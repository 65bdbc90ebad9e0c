/*
 * Prepares one spin of a reel game while Game.Start is false. SpinStart first rolls a fever level
 * and advances the Pro hit counters against the per-table spin targets in Table, which may arm a
 * pending hit. While no hit is near, it runs two background effect sequences, Rich and DragonRich,
 * where one can only start while the other is idle, plus an idle title timer and a periodic
 * jgSystem.GameHit. It then fills Reel.Num with random symbols and forces the position chosen by
 * Reel.Pos to match the ReelType picked from a pending hit or a Game.R result. Finally it resets
 * symbol layout and ReelData animation state and restarts the reel sound. All of this shares
 * fields of Game, Pro, Table, Rich, DragonRich, Title and Reel, so the order of steps inside one
 * call matters.
 */
using UnityEngine;

public partial class jgMain : MonoBehaviour {

    /// <summary>
    /// Nothing here sets Game.Start, so every call made while it is false repeats the full setup
    /// with fresh random draws and counter advances. The steps depend on each other in order: hit
    /// bookkeeping decides Pro.Hit, Pro.Hit gates the effect block, the effect block can set
    /// Game.R, and Game.R together with Pro.HitStart picks the type used to force symbols before
    /// the layout is reset.
    /// </summary>
    void SpinStart()
    {
        if (Game.Start == false)
        {
            // These are the defaults for the spin. With no hit and no Game.R result, the type
            // stays NO_HIT and Side stays false, and position 1 is the one eligible to be forced
            // below.
            Reel.Type = ReelType.NO_HIT;
            Reel.Side = false;
            Reel.Pos = 1;

            // The fever level comes from UnityEngine.Random.Range with int arguments, which
            // excludes the upper bound, so the roll is 1-99. Rolls 1-50 give 0, 51-75 give 1,
            // 76-90 give 2, 91-98 give 3, and only 99 gives 4. Example: a roll of 80 sets Fever 2.
            Game.Fever = 0;
            GameRand.Data[0] = UnityEngine.Random.Range(1, 100);
            if (GameRand.Data[0] <= 50) { Game.Fever = 0; }
            if (GameRand.Data[0] > 50 && GameRand.Data[0] <= 75) { Game.Fever = 1; }
            if (GameRand.Data[0] > 75 && GameRand.Data[0] <= 90) { Game.Fever = 2; }
            if (GameRand.Data[0] > 90 && GameRand.Data[0] <= 98) { Game.Fever = 3; }
            if (GameRand.Data[0] > 98 && GameRand.Data[0] <= 100) { Game.Fever = 4; }

            // Keeps the current table's hit value in 1-53 before it can be copied into
            // Pro.UserHit. Anything above 53, and also zero or a negative value, becomes 53.
            // Example: -4 and 70 both become 53, while 12 stays 12.
            if (Table.Hit[Pro.Table] > 53) { Table.Hit[Pro.Table] = 53; }
            if (Table.Hit[Pro.Table] <= 0) { Table.Hit[Pro.Table] = 53; }

            // Game.R is cleared on every spin so the last spin's result never carries over. Only
            // the periodic GameHit step further down can set it again.
            Game.R = false;
            Pro.Sh = false;
            // The order of these lines matters. With no hit pending, Pro.Rot counts this spin
            // before the comparison below, so a table target of 30 arms the hit on the spin where
            // Rot reaches 30. With a hit set on an earlier spin, Hit_Intebal is turned on first,
            // so the TestCheck call further down runs in this same pass.
            if (Pro.Hit == false && Pro.Hit_Intebal == false && Pro.HitStart == false) { Pro.Rot++; }
            if (Pro.Hit == true && Pro.Hit_Intebal == false && Pro.HitStart == false) { Pro.Hit_Intebal = true; }
            // Reaching the table's spin target arms a hit. The current table's hit value is saved
            // in Pro.UserHit, which is later passed to ReelTypeSetting when Pro.HitStart is true.
            // The table index is saved in Intebal_Tp before Pro.Table advances, so both values
            // refer to the table that just finished.
            if (Pro.Hit == false && Pro.Hit_Intebal == false && Pro.HitStart == false && Pro.Rot >= Table.Rot[Pro.Table])
            {
                Pro.UserHit = Table.Hit[Pro.Table];
                Pro.Intebal_Tp = Pro.Table;

                Pro.Table++;
                Pro.Rot = 0;
                // The interval count, DragonStart and the event fields are cleared so the next
                // table starts from an empty interval and event state.
                Pro.Intebal_Ct = 0;
                Pro.DragonStart = false;

                Pro.Event = false;
                Pro.EventTp = 0;
                Pro.EventCt = 0;
                Pro.EventMode = 0;

                Pro.Mode = false;
                Pro.Event = false;

                // TestCheckStart runs after the counters are reset but while Pro.Hit is still
                // false, because Hit is only set a few lines later.
                TestCheckStart();
                Pro.Rnd = IntRand(7, 9);

                // HitStart ends false, so ReelTypeSetting(Pro.UserHit) is not used on this spin.
                // The saved value waits until HitStart becomes true, which this method never sets.
                Pro.Hit_Intebal = false;
                Pro.HitStart = false;
                Pro.Hit = true;
            }
            // This runs the pending hit's interval step on every spin after the one that set
            // Pro.Hit. On the spin that sets Hit, Hit_Intebal was just cleared to false, so
            // TestCheck() is not called in the same pass.
            if (Pro.Hit == true && Pro.Hit_Intebal == true && Pro.HitStart == false) { TestCheck(); }

            // While a hit is pending and DragonStart is false, the title is reshown on every spin
            // with its timer restarted from 0.
            if (Pro.Hit == true && Pro.DragonStart == false) { Title.Timer = 0; Title.Sh = true; }

            // Background effects run only when no hit is pending, the table target is above 10,
            // and more than 10 spins remain. Example: with a target of 100, effects run while
            // Pro.Rot is below 90, so they stop for the last 11 spins (Rot 90-100). A table whose
            // target is 10 or less gets no effects. On the spin that arms a hit, Pro.Hit is
            // already true, so this block is skipped.
            if (Pro.Hit == false && Table.Rot[Pro.Table] > 10 && Pro.Rot < Table.Rot[Pro.Table] - 10)
            {
                // In test mode, RichUpdate replaces all of the Rich, DragonRich and title
                // sequencing. The GameHit counter after this if/else still runs in both modes.
                if (Game.Test == true) { RichUpdate(); }
                else
                {
                    // A Rich sequence is only processed while DragonRich is idle, and DragonRich
                    // is only processed while Rich is idle, so one sequence can never start while
                    // the other is running. Their idle counters both advance on spins where both
                    // are idle.
                    if (DragonRich.Start == false)
                    {
                        // While a Rich sequence is already running, the title is reshown on every
                        // spin. This check comes before the start check, so a sequence that starts
                        // this spin shows the title through its own reset instead.
                        if (Rich.Start == true) { Title.Timer = 0; Title.Sh = true; }

                        if (Rich.Start == false)
                        {
                            // Rich.Ct counts idle spins up to Rich.Max. Once Max is reached, a new
                            // sequence is set up here.
                            Rich.Ct++;
                            if (Rich.Ct >= Rich.Max)
                            {
                                // A Data[1] draw below 80 selects the single-effect mode (Mode
                                // false); 80 and up selects the chained mode.
                                GameRand.Data[1] = IntRand(1, 100);
                                if (GameRand.Data[1] < 80) { Rich.Mode = false; }
                                if (GameRand.Data[1] >= 80) { Rich.Mode = true; }
                                // Tp is taken from Data[0]. Below 46 gives 0, 46 to under 70 gives
                                // 1, 70 to under 90 gives 2, 90 to under 98 gives 3, 98 to under
                                // 100 gives 4, and 100 or more gives 5.
                                GameRand.Data[0] = IntRand(1, 100);
                                if (GameRand.Data[0] < 46) { Rich.Tp = 0; }
                                if (GameRand.Data[0] >= 46 && GameRand.Data[0] < 70) { Rich.Tp = 1; }
                                if (GameRand.Data[0] >= 70 && GameRand.Data[0] < 90) { Rich.Tp = 2; }
                                if (GameRand.Data[0] >= 90 && GameRand.Data[0] < 98) { Rich.Tp = 3; }
                                if (GameRand.Data[0] >= 98 && GameRand.Data[0] < 100) { Rich.Tp = 4; }
                                if (GameRand.Data[0] >= 100) { Rich.Tp = 5; }

                                Title.Timer = 0;
                                Title.Sh = true;
                                // The next idle wait is redrawn with IntRand(8, 200), and Cnt and
                                // Next restart so the new sequence begins at step 0. Because Start
                                // is now true, the block below also runs in this same spin and
                                // counts Cnt to 1.
                                Rich.Max = IntRand(8, 200);
                                Rich.Ct = 0;
                                Rich.Next = 0;
                                Rich.Cnt = 0;
                                Rich.Start = true;
                            }
                        }

                        if (Rich.Start == true)
                        {
                            // Each step waits until Cnt reaches 10, fires its effect, then zeroes
                            // Cnt and moves Next on. Steps are therefore 10 spins apart, counting
                            // the start spin as the first. Tp % 6 keeps the switch within cases
                            // 0-5.
                            Rich.Cnt++;
                            if (Rich.Mode == false)
                            {
                                // In single-effect mode, Tp picks exactly one effect: 0
                                // BigDropStart, 1 WaterDropStart, 2 ShipStart, 3 FishGroupStart, 4
                                // RayFishStart, 5 SharkStart. A further 10-spin step then clears
                                // Start, so a sequence lasts 20 spins.
                                switch (Rich.Tp % 6)
                                {
                                    case 0:
                                        switch (Rich.Next)
                                        {
                                            case 0: if (Rich.Cnt >= 10) { BigDropStart(); Rich.Cnt = 0; Rich.Next++; } break;
                                            case 1: if (Rich.Cnt >= 10) { Rich.Cnt = 0; Rich.Next = 0; Rich.Start = false; } break;
                                        }
                                        break;
                                    case 1:
                                        switch (Rich.Next)
                                        {
                                            case 0: if (Rich.Cnt >= 10) { WaterDropStart(); Rich.Cnt = 0; Rich.Next++; } break;
                                            case 1: if (Rich.Cnt >= 10) { Rich.Cnt = 0; Rich.Next = 0; Rich.Start = false; } break;
                                        }
                                        break;
                                    case 2:
                                        switch (Rich.Next)
                                        {
                                            case 0: if (Rich.Cnt >= 10) { ShipStart(); Rich.Cnt = 0; Rich.Next++; } break;
                                            case 1: if (Rich.Cnt >= 10) { Rich.Cnt = 0; Rich.Next = 0; Rich.Start = false; } break;
                                        }
                                        break;
                                    case 3:
                                        switch (Rich.Next)
                                        {
                                            case 0: if (Rich.Cnt >= 10) { FishGroupStart(); Rich.Cnt = 0; Rich.Next++; } break;
                                            case 1: if (Rich.Cnt >= 10) { Rich.Cnt = 0; Rich.Next = 0; Rich.Start = false; } break;
                                        }
                                        break;
                                    case 4:
                                        switch (Rich.Next)
                                        {
                                            case 0: if (Rich.Cnt >= 10) { RayFishStart(); Rich.Cnt = 0; Rich.Next++; } break;
                                            case 1: if (Rich.Cnt >= 10) { Rich.Cnt = 0; Rich.Next = 0; Rich.Start = false; } break;
                                        }
                                        break;
                                    case 5:
                                        switch (Rich.Next)
                                        {
                                            case 0: if (Rich.Cnt >= 10) { SharkStart(); Rich.Cnt = 0; Rich.Next++; } break;
                                            case 1: if (Rich.Cnt >= 10) { Rich.Cnt = 0; Rich.Next = 0; Rich.Start = false; } break;
                                        }
                                        break;
                                }
                            }
                            // Chained mode fires the first Tp + 1 effects of the fixed order
                            // BigDrop, WaterDrop, Ship, FishGroup, RayFish, Shark, one every 10
                            // spins, then spends one last 10-spin step before ending. Example: Tp
                            // 2 fires BigDrop on the 10th spin counting the start spin, WaterDrop
                            // on the 20th and Ship on the 30th, and clears Start on the 40th.
                            if (Rich.Mode == true)
                            {
                                switch (Rich.Tp % 6)
                                {
                                    case 0:
                                        switch (Rich.Next)
                                        {
                                            case 0: if (Rich.Cnt >= 10) { BigDropStart(); Rich.Cnt = 0; Rich.Next++; } break;
                                            case 1: if (Rich.Cnt >= 10) { Rich.Cnt = 0; Rich.Next = 0; Rich.Start = false; } break;
                                        }
                                        break;
                                    case 1:
                                        switch (Rich.Next)
                                        {
                                            case 0: if (Rich.Cnt >= 10) { BigDropStart(); Rich.Cnt = 0; Rich.Next++; } break;
                                            case 1: if (Rich.Cnt >= 10) { WaterDropStart(); Rich.Cnt = 0; Rich.Next++; } break;
                                            case 2: if (Rich.Cnt >= 10) { Rich.Cnt = 0; Rich.Next = 0; Rich.Start = false; } break;
                                        }
                                        break;
                                    case 2:
                                        switch (Rich.Next)
                                        {
                                            case 0: if (Rich.Cnt >= 10) { BigDropStart(); Rich.Cnt = 0; Rich.Next++; } break;
                                            case 1: if (Rich.Cnt >= 10) { WaterDropStart(); Rich.Cnt = 0; Rich.Next++; } break;
                                            case 2: if (Rich.Cnt >= 10) { ShipStart(); Rich.Cnt = 0; Rich.Next++; } break;
                                            case 3: if (Rich.Cnt >= 10) { Rich.Cnt = 0; Rich.Next = 0; Rich.Start = false; } break;
                                        }
                                        break;
                                    case 3:
                                        switch (Rich.Next)
                                        {
                                            case 0: if (Rich.Cnt >= 10) { BigDropStart(); Rich.Cnt = 0; Rich.Next++; } break;
                                            case 1: if (Rich.Cnt >= 10) { WaterDropStart(); Rich.Cnt = 0; Rich.Next++; } break;
                                            case 2: if (Rich.Cnt >= 10) { ShipStart(); Rich.Cnt = 0; Rich.Next++; } break;
                                            case 3: if (Rich.Cnt >= 10) { FishGroupStart(); Rich.Cnt = 0; Rich.Next++; } break;
                                            case 4: if (Rich.Cnt >= 10) { Rich.Cnt = 0; Rich.Next = 0; Rich.Start = false; } break;
                                        }
                                        break;
                                    case 4:
                                        switch (Rich.Next)
                                        {
                                            case 0: if (Rich.Cnt >= 10) { BigDropStart(); Rich.Cnt = 0; Rich.Next++; } break;
                                            case 1: if (Rich.Cnt >= 10) { WaterDropStart(); Rich.Cnt = 0; Rich.Next++; } break;
                                            case 2: if (Rich.Cnt >= 10) { ShipStart(); Rich.Cnt = 0; Rich.Next++; } break;
                                            case 3: if (Rich.Cnt >= 10) { FishGroupStart(); Rich.Cnt = 0; Rich.Next++; } break;
                                            case 4: if (Rich.Cnt >= 10) { RayFishStart(); Rich.Cnt = 0; Rich.Next++; } break;
                                            case 5: if (Rich.Cnt >= 10) { Rich.Cnt = 0; Rich.Next = 0; Rich.Start = false; } break;
                                        }
                                        break;
                                    case 5:
                                        switch (Rich.Next)
                                        {
                                            case 0: if (Rich.Cnt >= 10) { BigDropStart(); Rich.Cnt = 0; Rich.Next++; } break;
                                            case 1: if (Rich.Cnt >= 10) { WaterDropStart(); Rich.Cnt = 0; Rich.Next++; } break;
                                            case 2: if (Rich.Cnt >= 10) { ShipStart(); Rich.Cnt = 0; Rich.Next++; } break;
                                            case 3: if (Rich.Cnt >= 10) { FishGroupStart(); Rich.Cnt = 0; Rich.Next++; } break;
                                            case 4: if (Rich.Cnt >= 10) { RayFishStart(); Rich.Cnt = 0; Rich.Next++; } break;
                                            case 5: if (Rich.Cnt >= 10) { SharkStart(); Rich.Cnt = 0; Rich.Next++; } break;
                                            case 6: if (Rich.Cnt >= 10) { Rich.Cnt = 0; Rich.Next = 0; Rich.Start = false; } break;
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // DragonRich is checked after the Rich block. On the spin a Rich sequence
                    // ends, the DragonRich idle counter already advances and can start a sequence.
                    // On the spin a Rich sequence starts, DragonRich is skipped.
                    if (Rich.Start == false)
                    {
                        if (DragonRich.Start == false)
                        {
                            // Once DragonRich.Ct reaches Max, a Data[1] draw below 95 picks the
                            // normal mode and 95 or more picks the long mode.
                            DragonRich.Ct++;
                            if (DragonRich.Ct >= DragonRich.Max)
                            {
                                GameRand.Data[1] = IntRand(1, 100);
                                if (GameRand.Data[1] < 95) { DragonRich.Mode = false; }
                                if (GameRand.Data[1] >= 95) { DragonRich.Mode = true; }
                                if (DragonRich.Mode == false)
                                {
                                    // Normal-mode Tp is 0 below 50, 1 from 50 to under 80, 2 from
                                    // 80 to under 95, and 3 from 95 up.
                                    GameRand.Data[0] = IntRand(1, 100);
                                    if (GameRand.Data[0] < 50) { DragonRich.Tp = 0; }
                                    if (GameRand.Data[0] >= 50 && GameRand.Data[0] < 80) { DragonRich.Tp = 1; }
                                    if (GameRand.Data[0] >= 80 && GameRand.Data[0] < 95) { DragonRich.Tp = 2; }
                                    if (GameRand.Data[0] >= 95) { DragonRich.Tp = 3; }
                                }
                                if (DragonRich.Mode == true)
                                {
                                    // Long-mode Tp only goes up to 2: 0 below 50, 1 from 50 to
                                    // under 90, and 2 from 90 up.
                                    GameRand.Data[0] = IntRand(1, 100);
                                    if (GameRand.Data[0] < 50) { DragonRich.Tp = 0; }
                                    if (GameRand.Data[0] >= 50 && GameRand.Data[0] < 90) { DragonRich.Tp = 1; }
                                    if (GameRand.Data[0] >= 90) { DragonRich.Tp = 2; }
                                }

                                // Unlike a Rich start, the title is shown here only on a Data[2]
                                // draw below 50; otherwise it is hidden. Its timer is reset either
                                // way. The next idle wait is drawn from IntRand(80, 110).
                                GameRand.Data[2] = IntRand(1, 100);
                                if (GameRand.Data[2] < 50) { Title.Timer = 0; Title.Sh = true; }
                                if (GameRand.Data[2] >= 50) { Title.Timer = 0; Title.Sh = false; }

                                DragonRich.Max = IntRand(80, 110);
                                DragonRich.Ct = 0;
                                DragonRich.Cnt = 0;
                                DragonRich.Next = 0;
                                DragonRich.Start = true;
                            }
                        }
                        // DragonRich.Cnt is never zeroed between events, so effects fire at exact
                        // Cnt values and the sequence ends at the first Cnt at or above its end
                        // mark. Cnt reaches 1 on the start spin itself.
                        if (DragonRich.Start == true)
                        {
                            DragonRich.Cnt++;
                            // In normal mode, Tp 0-2 give one to three SmallFishStart calls 10
                            // apart and end 10 after the last. Tp 3 adds DolphinGroupStart at 35
                            // and ends at 40. Example: Tp 1 calls SmallFishStart at 10 and 20 and
                            // ends at 30.
                            if (DragonRich.Mode == false)
                            {
                                switch (DragonRich.Tp % 4)
                                {
                                    case 0:
                                        if (DragonRich.Cnt == 10) { SmallFishStart(); }
                                        if (DragonRich.Cnt >= 20) { DragonRich.Cnt = 0; DragonRich.Start = false; }
                                        break;
                                    case 1:
                                        if (DragonRich.Cnt == 10) { SmallFishStart(); }
                                        if (DragonRich.Cnt == 20) { SmallFishStart(); }
                                        if (DragonRich.Cnt >= 30) { DragonRich.Cnt = 0; DragonRich.Start = false; }
                                        break;
                                    case 2:
                                        if (DragonRich.Cnt == 10) { SmallFishStart(); }
                                        if (DragonRich.Cnt == 20) { SmallFishStart(); }
                                        if (DragonRich.Cnt == 30) { SmallFishStart(); }
                                        if (DragonRich.Cnt >= 40) { DragonRich.Cnt = 0; DragonRich.Start = false; }
                                        break;
                                    case 3:
                                        if (DragonRich.Cnt == 10) { SmallFishStart(); }
                                        if (DragonRich.Cnt == 20) { SmallFishStart(); }
                                        if (DragonRich.Cnt == 30) { SmallFishStart(); }
                                        if (DragonRich.Cnt == 35) { DolphinGroupStart(); }
                                        if (DragonRich.Cnt >= 40) { DragonRich.Cnt = 0; DragonRich.Start = false; }
                                        break;
                                }
                            }
                            // Long mode always plays the same run as normal Tp 3 (fish at 10, 20
                            // and 30, dolphins at 35), then VideoTitleStart(0, false) at 40. Tp 0
                            // ends at 50. Tp 1 and 2 add a second VideoTitleStart at 50 with index
                            // 1 or 2 and end at 60. Tp % 3 keeps the switch within 0-2.
                            if (DragonRich.Mode == true)
                            {
                                switch (DragonRich.Tp % 3)
                                {
                                    case 0:
                                        if (DragonRich.Cnt == 10) { SmallFishStart(); }
                                        if (DragonRich.Cnt == 20) { SmallFishStart(); }
                                        if (DragonRich.Cnt == 30) { SmallFishStart(); }
                                        if (DragonRich.Cnt == 35) { DolphinGroupStart(); }
                                        if (DragonRich.Cnt == 40) { VideoTitleStart(0, false); }
                                        if (DragonRich.Cnt >= 50) { DragonRich.Cnt = 0; DragonRich.Start = false; }
                                        break;
                                    case 1:
                                        if (DragonRich.Cnt == 10) { SmallFishStart(); }
                                        if (DragonRich.Cnt == 20) { SmallFishStart(); }
                                        if (DragonRich.Cnt == 30) { SmallFishStart(); }
                                        if (DragonRich.Cnt == 35) { DolphinGroupStart(); }
                                        if (DragonRich.Cnt == 40) { VideoTitleStart(0, false); }
                                        if (DragonRich.Cnt == 50) { VideoTitleStart(1, false); }
                                        if (DragonRich.Cnt >= 60) { DragonRich.Cnt = 0; DragonRich.Start = false; }
                                        break;
                                    case 2:
                                        if (DragonRich.Cnt == 10) { SmallFishStart(); }
                                        if (DragonRich.Cnt == 20) { SmallFishStart(); }
                                        if (DragonRich.Cnt == 30) { SmallFishStart(); }
                                        if (DragonRich.Cnt == 35) { DolphinGroupStart(); }
                                        if (DragonRich.Cnt == 40) { VideoTitleStart(0, false); }
                                        if (DragonRich.Cnt == 50) { VideoTitleStart(2, false); }
                                        if (DragonRich.Cnt >= 60) { DragonRich.Cnt = 0; DragonRich.Start = false; }
                                        break;
                                }
                            }
                        }
                    }

                    // With both sequences idle, Title.Ct counts spins up to Title.Tp. When it gets
                    // there, the title is shown only if it is currently hidden, and the next
                    // interval is drawn from IntRand(20, 50). This also runs on the spin a
                    // sequence ends.
                    if (Rich.Start == false && DragonRich.Start == false)
                    {
                        Title.Ct++;
                        if (Title.Ct >= Title.Tp)
                        {
                            if (Title.Sh == false) { Title.Timer = 0; Title.Sh = true; }
                            Title.Tp = IntRand(20, 50);
                            Title.Ct = 0;
                        }
                    }
                }

                if (Game.R == false)
                {
                    // Game.HitCt counts effect-eligible spins, test mode included, and must exceed
                    // Game.HitMax, so a HitMax of 30 fires on the 31st count. jgSystem.GameHit
                    // then runs, and Game.R makes ReelTypeSetting(Game.RData) pick the result
                    // below unless Pro.HitStart is true. A positive Pro.Bet redraws the next wait
                    // from IntRand(20, 40); otherwise it comes from IntRand(40, 80).
                    Game.HitCt++;
                    if (Game.HitCt > Game.HitMax)
                    {
                        jgSystem.GameHit();
                        Game.R = true;
                        Game.HitCt = 0;
                        if (Pro.Bet > 0) { Game.HitMax = IntRand(20, 40); }
                        if (Pro.Bet <= 0) { Game.HitMax = IntRand(40, 80); }
                    }
                }
            }

            // This is the random fill for position 0. Reel 0 is drawn first, and each later reel
            // is looked up in NoReel.Table using the previous reel's symbol as the row and a
            // random column. If reel 0 is below 4, reel 1 is redrawn with IntRand(4, 10); reel 3
            // is redrawn the same way when reel 2 is below 4.
            Reel.Num[0, 0] = IntRand(0, 10);
            Reel.Num[1, 0] = NoReel.Table[Reel.Num[0, 0], IntRand(0, 9)];
            Reel.Num[2, 0] = NoReel.Table[Reel.Num[1, 0], IntRand(1, 9)];
            Reel.Num[3, 0] = NoReel.Table[Reel.Num[2, 0], IntRand(0, 9)];
            if (Reel.Num[0, 0] < 4) { Reel.Num[1, 0] = IntRand(4, 10); }
            if (Reel.Num[2, 0] < 4) { Reel.Num[3, 0] = IntRand(4, 10); }
            // When reels 0 and 3 both hold 0, reel 2 moves to the first value from 4 to 7 that it
            // does not already hold. That is normally 4, or 5 if it was already 4. Example: 0, 6,
            // 4, 0 becomes 0, 6, 5, 0.
            if (Reel.Num[0, 0] == 0 && Reel.Num[3, 0] == 0)
            {
                for (int i = 4; i < 8; i++)
                {
                    if (Reel.Num[2, 0] != i)
                    {
                        Reel.Num[2, 0] = i;
                        break;
                    }
                }
            }

            // Position 1 repeats the same fill, except that reel 0 is drawn with IntRand(1, 10)
            // instead of IntRand(0, 10).
            Reel.Num[0, 1] = IntRand(1, 10);
            Reel.Num[1, 1] = NoReel.Table[Reel.Num[0, 1], IntRand(0, 9)];
            Reel.Num[2, 1] = NoReel.Table[Reel.Num[1, 1], IntRand(1, 9)];
            Reel.Num[3, 1] = NoReel.Table[Reel.Num[2, 1], IntRand(0, 9)];
            if (Reel.Num[0, 1] < 4) { Reel.Num[1, 1] = IntRand(4, 10); }
            if (Reel.Num[2, 1] < 4) { Reel.Num[3, 1] = IntRand(4, 10); }
            if (Reel.Num[0, 1] == 0 && Reel.Num[3, 1] == 0)
            {
                for (int i = 4; i < 8; i++)
                {
                    if (Reel.Num[2, 1] != i)
                    {
                        Reel.Num[2, 1] = i;
                        break;
                    }
                }
            }

            // Position 2 uses exactly the same fill as position 0.
            Reel.Num[0, 2] = IntRand(0, 10);
            Reel.Num[1, 2] = NoReel.Table[Reel.Num[0, 2], IntRand(0, 9)];
            Reel.Num[2, 2] = NoReel.Table[Reel.Num[1, 2], IntRand(1, 9)];
            Reel.Num[3, 2] = NoReel.Table[Reel.Num[2, 2], IntRand(0, 9)];
            if (Reel.Num[0, 2] < 4) { Reel.Num[1, 2] = IntRand(4, 10); }
            if (Reel.Num[2, 2] < 4) { Reel.Num[3, 2] = IntRand(4, 10); }
            if (Reel.Num[0, 2] == 0 && Reel.Num[3, 2] == 0)
            {
                for (int i = 4; i < 8; i++)
                {
                    if (Reel.Num[2, 2] != i)
                    {
                        Reel.Num[2, 2] = i;
                        break;
                    }
                }
            }

            // A pending user hit (Pro.HitStart) takes precedence over a Game.R result. With
            // neither, Reel.Type keeps NO_HIT from the top. Whatever Reel.Type holds after this
            // drives Side and the forced symbols below.
            if (Pro.HitStart == true) { ReelTypeSetting(Pro.UserHit); }
            else if (Game.R == true) { ReelTypeSetting(Game.RData); }

            // Side is false for NO_HIT and every THREE_ type, and true for every FOUR_ type and
            // BAR_CHANCE. A type with no case here keeps the false set at the top.
            switch (Reel.Type)
            {
                case ReelType.NO_HIT: Reel.Side = false; break;
                case ReelType.THREE_JOKER: Reel.Side = false; break;
                case ReelType.THREE_BAR3: Reel.Side = false; break;
                case ReelType.THREE_BAR2: Reel.Side = false; break;
                case ReelType.THREE_BAR1: Reel.Side = false; break;
                case ReelType.THREE_SEVEN: Reel.Side = false; break;
                case ReelType.THREE_TARGET: Reel.Side = false; break;
                case ReelType.THREE_STAR: Reel.Side = false; break;
                case ReelType.THREE_BELL: Reel.Side = false; break;
                case ReelType.THREE_FISH: Reel.Side = false; break;
                case ReelType.THREE_STARFISH: Reel.Side = false; break;
                case ReelType.THREE_FISHING: Reel.Side = false; break;
                case ReelType.FOUR_JOKER: Reel.Side = true; break;
                case ReelType.FOUR_BAR3: Reel.Side = true; break;
                case ReelType.FOUR_BAR2: Reel.Side = true; break;
                case ReelType.FOUR_BAR1: Reel.Side = true; break;
                case ReelType.FOUR_SEVEN: Reel.Side = true; break;
                case ReelType.FOUR_TARGET: Reel.Side = true; break;
                case ReelType.FOUR_STAR: Reel.Side = true; break;
                case ReelType.FOUR_BELL: Reel.Side = true; break;
                case ReelType.FOUR_FISH: Reel.Side = true; break;
                case ReelType.FOUR_STARFISH: Reel.Side = true; break;
                case ReelType.FOUR_FISHING: Reel.Side = true; break;
                case ReelType.BAR_CHANCE: Reel.Side = true; break;
            }

            // Only the position equal to Reel.Pos is forced. The codes written are 0 JOKER, 1
            // BAR3, 2 BAR2, 3 BAR1, 4 SEVEN, 5 TARGET, 6 STAR, 7 BELL, 8 FISH, 9 STARFISH and 10
            // FISHING. FOUR_ types write the code into all four reels. THREE_ types write it into
            // all four and then redraw reel 0, so the match is carried by reels 1-3.
            if (Reel.Pos == 0)
            {
                GameRand.Data[0] = IntRand(1, 100);
                switch (Reel.Type)
                {
                    case ReelType.NO_HIT: break;
                    case ReelType.THREE_JOKER: Reel.Num[0, 0] = Reel.Num[1, 0] = Reel.Num[2, 0] = Reel.Num[3, 0] = 0; Reel.Num[0, 0] = IntRand(4, 10); break;
                    case ReelType.THREE_BAR3: Reel.Num[0, 0] = Reel.Num[1, 0] = Reel.Num[2, 0] = Reel.Num[3, 0] = 1; Reel.Num[0, 0] = IntRand(4, 10); break;
                    case ReelType.THREE_BAR2: Reel.Num[0, 0] = Reel.Num[1, 0] = Reel.Num[2, 0] = Reel.Num[3, 0] = 2; Reel.Num[0, 0] = IntRand(4, 10); break;
                    case ReelType.THREE_BAR1: Reel.Num[0, 0] = Reel.Num[1, 0] = Reel.Num[2, 0] = Reel.Num[3, 0] = 3; Reel.Num[0, 0] = IntRand(4, 10); break;
                    // From SEVEN to STARFISH, a Data[0] draw of 50 or less redraws reel 0 from a
                    // range that starts above the matched code; otherwise reel 0 is drawn from
                    // IntRand(1, 3). The joker and bar types always redraw reel 0 from IntRand(4,
                    // 10).
                    case ReelType.THREE_SEVEN: Reel.Num[0, 0] = Reel.Num[1, 0] = Reel.Num[2, 0] = Reel.Num[3, 0] = 4; if (GameRand.Data[0] <= 50) { Reel.Num[0, 0] = IntRand(5, 10); } else { Reel.Num[0, 0] = IntRand(1, 3); } break;
                    case ReelType.THREE_TARGET: Reel.Num[0, 0] = Reel.Num[1, 0] = Reel.Num[2, 0] = Reel.Num[3, 0] = 5; if (GameRand.Data[0] <= 50) { Reel.Num[0, 0] = IntRand(6, 10); } else { Reel.Num[0, 0] = IntRand(1, 3); } break;
                    case ReelType.THREE_STAR: Reel.Num[0, 0] = Reel.Num[1, 0] = Reel.Num[2, 0] = Reel.Num[3, 0] = 6; if (GameRand.Data[0] <= 50) { Reel.Num[0, 0] = IntRand(7, 10); } else { Reel.Num[0, 0] = IntRand(1, 3); } break;
                    case ReelType.THREE_BELL: Reel.Num[0, 0] = Reel.Num[1, 0] = Reel.Num[2, 0] = Reel.Num[3, 0] = 7; if (GameRand.Data[0] <= 50) { Reel.Num[0, 0] = IntRand(8, 10); } else { Reel.Num[0, 0] = IntRand(1, 3); } break;
                    case ReelType.THREE_FISH: Reel.Num[0, 0] = Reel.Num[1, 0] = Reel.Num[2, 0] = Reel.Num[3, 0] = 8; if (GameRand.Data[0] <= 50) { Reel.Num[0, 0] = IntRand(9, 10); } else { Reel.Num[0, 0] = IntRand(1, 3); } break;
                    case ReelType.THREE_STARFISH: Reel.Num[0, 0] = Reel.Num[1, 0] = Reel.Num[2, 0] = Reel.Num[3, 0] = 9; if (GameRand.Data[0] <= 50) { Reel.Num[0, 0] = 10; } else { Reel.Num[0, 0] = IntRand(1, 3); } break;
                    // THREE_FISHING does not set reel 0 first. On a Data[0] draw of 50 or less,
                    // reel 0 is redrawn with IntRand(1, 9); otherwise it keeps its random-fill
                    // symbol.
                    case ReelType.THREE_FISHING: Reel.Num[1, 0] = Reel.Num[2, 0] = Reel.Num[3, 0] = 10; if (GameRand.Data[0] <= 50) { Reel.Num[0, 0] = IntRand(1, 9); } break;
                    case ReelType.FOUR_JOKER: Reel.Num[0, 0] = Reel.Num[1, 0] = Reel.Num[2, 0] = Reel.Num[3, 0] = 0; break;
                    case ReelType.FOUR_BAR3: Reel.Num[0, 0] = Reel.Num[1, 0] = Reel.Num[2, 0] = Reel.Num[3, 0] = 1; break;
                    case ReelType.FOUR_BAR2: Reel.Num[0, 0] = Reel.Num[1, 0] = Reel.Num[2, 0] = Reel.Num[3, 0] = 2; break;
                    case ReelType.FOUR_BAR1: Reel.Num[0, 0] = Reel.Num[1, 0] = Reel.Num[2, 0] = Reel.Num[3, 0] = 3; break;
                    case ReelType.FOUR_SEVEN: Reel.Num[0, 0] = Reel.Num[1, 0] = Reel.Num[2, 0] = Reel.Num[3, 0] = 4; break;
                    case ReelType.FOUR_TARGET: Reel.Num[0, 0] = Reel.Num[1, 0] = Reel.Num[2, 0] = Reel.Num[3, 0] = 5; break;
                    case ReelType.FOUR_STAR: Reel.Num[0, 0] = Reel.Num[1, 0] = Reel.Num[2, 0] = Reel.Num[3, 0] = 6; break;
                    case ReelType.FOUR_BELL: Reel.Num[0, 0] = Reel.Num[1, 0] = Reel.Num[2, 0] = Reel.Num[3, 0] = 7; break;
                    case ReelType.FOUR_FISH: Reel.Num[0, 0] = Reel.Num[1, 0] = Reel.Num[2, 0] = Reel.Num[3, 0] = 8; break;
                    case ReelType.FOUR_STARFISH: Reel.Num[0, 0] = Reel.Num[1, 0] = Reel.Num[2, 0] = Reel.Num[3, 0] = 9; break;
                    case ReelType.FOUR_FISHING: Reel.Num[0, 0] = Reel.Num[1, 0] = Reel.Num[2, 0] = Reel.Num[3, 0] = 10; break;
                    // BAR_CHANCE puts a bar code from 1 to 3 on reel 0, moving it back into that
                    // range if IntRand returns a value outside it. Each later reel then follows
                    // the cycle 1 to 3, 2 to 1, 3 to 2, so neighbouring reels never share a bar.
                    // Example: 1, 3, 2, 1, or 2, 1, 3, 2.
                    case ReelType.BAR_CHANCE:
                        Reel.Num[0, 0] = IntRand(1, 3);
                        if (Reel.Num[0, 0] <= 0) { Reel.Num[0, 0] = 3; }
                        if (Reel.Num[0, 0] > 3) { Reel.Num[0, 0] = 1; }
                        switch (Reel.Num[0, 0])
                        {
                            case 1: Reel.Num[1, 0] = 3; break;
                            case 2: Reel.Num[1, 0] = 1; break;
                            case 3: Reel.Num[1, 0] = 2; break;
                        }
                        switch (Reel.Num[1, 0])
                        {
                            case 1: Reel.Num[2, 0] = 3; break;
                            case 2: Reel.Num[2, 0] = 1; break;
                            case 3: Reel.Num[2, 0] = 2; break;
                        }
                        switch (Reel.Num[2, 0])
                        {
                            case 1: Reel.Num[3, 0] = 3; break;
                            case 2: Reel.Num[3, 0] = 1; break;
                            case 3: Reel.Num[3, 0] = 2; break;
                        }
                        break;
                }
            }

            // The same forcing is applied to position 1, which is the Reel.Pos value set at the
            // top of the method.
            if (Reel.Pos == 1)
            {
                GameRand.Data[0] = IntRand(1, 100);
                switch (Reel.Type)
                {
                    case ReelType.NO_HIT: break;
                    case ReelType.THREE_JOKER: Reel.Num[0, 1] = Reel.Num[1, 1] = Reel.Num[2, 1] = Reel.Num[3, 1] = 0; Reel.Num[0, 1] = IntRand(4, 10); break;
                    case ReelType.THREE_BAR3: Reel.Num[0, 1] = Reel.Num[1, 1] = Reel.Num[2, 1] = Reel.Num[3, 1] = 1; Reel.Num[0, 1] = IntRand(4, 10); break;
                    case ReelType.THREE_BAR2: Reel.Num[0, 1] = Reel.Num[1, 1] = Reel.Num[2, 1] = Reel.Num[3, 1] = 2; Reel.Num[0, 1] = IntRand(4, 10); break;
                    case ReelType.THREE_BAR1: Reel.Num[0, 1] = Reel.Num[1, 1] = Reel.Num[2, 1] = Reel.Num[3, 1] = 3; Reel.Num[0, 1] = IntRand(4, 10); break;
                    case ReelType.THREE_SEVEN: Reel.Num[0, 1] = Reel.Num[1, 1] = Reel.Num[2, 1] = Reel.Num[3, 1] = 4; if (GameRand.Data[0] <= 50) { Reel.Num[0, 1] = IntRand(5, 10); } else { Reel.Num[0, 1] = IntRand(1, 3); } break;
                    case ReelType.THREE_TARGET: Reel.Num[0, 1] = Reel.Num[1, 1] = Reel.Num[2, 1] = Reel.Num[3, 1] = 5; if (GameRand.Data[0] <= 50) { Reel.Num[0, 1] = IntRand(6, 10); } else { Reel.Num[0, 1] = IntRand(1, 3); } break;
                    case ReelType.THREE_STAR: Reel.Num[0, 1] = Reel.Num[1, 1] = Reel.Num[2, 1] = Reel.Num[3, 1] = 6; if (GameRand.Data[0] <= 50) { Reel.Num[0, 1] = IntRand(7, 10); } else { Reel.Num[0, 1] = IntRand(1, 3); } break;
                    case ReelType.THREE_BELL: Reel.Num[0, 1] = Reel.Num[1, 1] = Reel.Num[2, 1] = Reel.Num[3, 1] = 7; if (GameRand.Data[0] <= 50) { Reel.Num[0, 1] = IntRand(8, 10); } else { Reel.Num[0, 1] = IntRand(1, 3); } break;
                    case ReelType.THREE_FISH: Reel.Num[0, 1] = Reel.Num[1, 1] = Reel.Num[2, 1] = Reel.Num[3, 1] = 8; if (GameRand.Data[0] <= 50) { Reel.Num[0, 1] = IntRand(9, 10); } else { Reel.Num[0, 1] = IntRand(1, 3); } break;
                    case ReelType.THREE_STARFISH: Reel.Num[0, 1] = Reel.Num[1, 1] = Reel.Num[2, 1] = Reel.Num[3, 1] = 9; if (GameRand.Data[0] <= 50) { Reel.Num[0, 1] = 10; } else { Reel.Num[0, 1] = IntRand(1, 3); } break;
                    case ReelType.THREE_FISHING: Reel.Num[1, 1] = Reel.Num[2, 1] = Reel.Num[3, 1] = 10; if (GameRand.Data[0] <= 50) { Reel.Num[0, 1] = IntRand(1, 9); } break;
                    case ReelType.FOUR_JOKER: Reel.Num[0, 1] = Reel.Num[1, 1] = Reel.Num[2, 1] = Reel.Num[3, 1] = 0; break;
                    case ReelType.FOUR_BAR3: Reel.Num[0, 1] = Reel.Num[1, 1] = Reel.Num[2, 1] = Reel.Num[3, 1] = 1; break;
                    case ReelType.FOUR_BAR2: Reel.Num[0, 1] = Reel.Num[1, 1] = Reel.Num[2, 1] = Reel.Num[3, 1] = 2; break;
                    case ReelType.FOUR_BAR1: Reel.Num[0, 1] = Reel.Num[1, 1] = Reel.Num[2, 1] = Reel.Num[3, 1] = 3; break;
                    case ReelType.FOUR_SEVEN: Reel.Num[0, 1] = Reel.Num[1, 1] = Reel.Num[2, 1] = Reel.Num[3, 1] = 4; break;
                    case ReelType.FOUR_TARGET: Reel.Num[0, 1] = Reel.Num[1, 1] = Reel.Num[2, 1] = Reel.Num[3, 1] = 5; break;
                    case ReelType.FOUR_STAR: Reel.Num[0, 1] = Reel.Num[1, 1] = Reel.Num[2, 1] = Reel.Num[3, 1] = 6; break;
                    case ReelType.FOUR_BELL: Reel.Num[0, 1] = Reel.Num[1, 1] = Reel.Num[2, 1] = Reel.Num[3, 1] = 7; break;
                    case ReelType.FOUR_FISH: Reel.Num[0, 1] = Reel.Num[1, 1] = Reel.Num[2, 1] = Reel.Num[3, 1] = 8; break;
                    case ReelType.FOUR_STARFISH: Reel.Num[0, 1] = Reel.Num[1, 1] = Reel.Num[2, 1] = Reel.Num[3, 1] = 9; break;
                    case ReelType.FOUR_FISHING: Reel.Num[0, 1] = Reel.Num[1, 1] = Reel.Num[2, 1] = Reel.Num[3, 1] = 10; break;
                    case ReelType.BAR_CHANCE:
                        Reel.Num[0, 1] = IntRand(1, 3);
                        if (Reel.Num[0, 1] <= 0) { Reel.Num[0, 1] = 3; }
                        if (Reel.Num[0, 1] > 3) { Reel.Num[0, 1] = 1; }
                        switch (Reel.Num[0, 1])
                        {
                            case 1: Reel.Num[1, 1] = 3; break;
                            case 2: Reel.Num[1, 1] = 1; break;
                            case 3: Reel.Num[1, 1] = 2; break;
                        }
                        switch (Reel.Num[1, 1])
                        {
                            case 1: Reel.Num[2, 1] = 3; break;
                            case 2: Reel.Num[2, 1] = 1; break;
                            case 3: Reel.Num[2, 1] = 2; break;
                        }
                        switch (Reel.Num[2, 1])
                        {
                            case 1: Reel.Num[3, 1] = 3; break;
                            case 2: Reel.Num[3, 1] = 1; break;
                            case 3: Reel.Num[3, 1] = 2; break;
                        }
                        break;
                }
            }

            GameRand.Data[0] = UnityEngine.Random.Range(1, 100);
            // The same forcing is applied to position 2.
            if (Reel.Pos == 2)
            {
                GameRand.Data[0] = IntRand(1, 100);
                switch (Reel.Type)
                {
                    case ReelType.NO_HIT: break;
                    case ReelType.THREE_JOKER: Reel.Num[0, 2] = Reel.Num[1, 2] = Reel.Num[2, 2] = Reel.Num[3, 2] = 0; Reel.Num[0, 2] = IntRand(4, 10); break;
                    case ReelType.THREE_BAR3: Reel.Num[0, 2] = Reel.Num[1, 2] = Reel.Num[2, 2] = Reel.Num[3, 2] = 1; Reel.Num[0, 2] = IntRand(4, 10); break;
                    case ReelType.THREE_BAR2: Reel.Num[0, 2] = Reel.Num[1, 2] = Reel.Num[2, 2] = Reel.Num[3, 2] = 2; Reel.Num[0, 2] = IntRand(4, 10); break;
                    case ReelType.THREE_BAR1: Reel.Num[0, 2] = Reel.Num[1, 2] = Reel.Num[2, 2] = Reel.Num[3, 2] = 3; Reel.Num[0, 2] = IntRand(4, 10); break;
                    case ReelType.THREE_SEVEN: Reel.Num[0, 2] = Reel.Num[1, 2] = Reel.Num[2, 2] = Reel.Num[3, 2] = 4; if (GameRand.Data[0] <= 50) { Reel.Num[0, 2] = IntRand(5, 10); } else { Reel.Num[0, 2] = IntRand(1, 3); } break;
                    case ReelType.THREE_TARGET: Reel.Num[0, 2] = Reel.Num[1, 2] = Reel.Num[2, 2] = Reel.Num[3, 2] = 5; if (GameRand.Data[0] <= 50) { Reel.Num[0, 2] = IntRand(6, 10); } else { Reel.Num[0, 2] = IntRand(1, 3); } break;
                    case ReelType.THREE_STAR: Reel.Num[0, 2] = Reel.Num[1, 2] = Reel.Num[2, 2] = Reel.Num[3, 2] = 6; if (GameRand.Data[0] <= 50) { Reel.Num[0, 2] = IntRand(7, 10); } else { Reel.Num[0, 2] = IntRand(1, 3); } break;
                    case ReelType.THREE_BELL: Reel.Num[0, 2] = Reel.Num[1, 2] = Reel.Num[2, 2] = Reel.Num[3, 2] = 7; if (GameRand.Data[0] <= 50) { Reel.Num[0, 2] = IntRand(8, 10); } else { Reel.Num[0, 2] = IntRand(1, 3); } break;
                    case ReelType.THREE_FISH: Reel.Num[0, 2] = Reel.Num[1, 2] = Reel.Num[2, 2] = Reel.Num[3, 2] = 8; if (GameRand.Data[0] <= 50) { Reel.Num[0, 2] = IntRand(9, 10); } else { Reel.Num[0, 2] = IntRand(1, 3); } break;
                    case ReelType.THREE_STARFISH: Reel.Num[0, 2] = Reel.Num[1, 2] = Reel.Num[2, 2] = Reel.Num[3, 2] = 9; if (GameRand.Data[0] <= 50) { Reel.Num[0, 2] = 10; } else { Reel.Num[0, 2] = IntRand(1, 3); } break;
                    case ReelType.THREE_FISHING: Reel.Num[1, 2] = Reel.Num[2, 2] = Reel.Num[3, 2] = 10; if (GameRand.Data[0] <= 50) { Reel.Num[0, 2] = IntRand(1, 9); } break;
                    case ReelType.FOUR_JOKER: Reel.Num[0, 2] = Reel.Num[1, 2] = Reel.Num[2, 2] = Reel.Num[3, 2] = 0; break;
                    case ReelType.FOUR_BAR3: Reel.Num[0, 2] = Reel.Num[1, 2] = Reel.Num[2, 2] = Reel.Num[3, 2] = 1; break;
                    case ReelType.FOUR_BAR2: Reel.Num[0, 2] = Reel.Num[1, 2] = Reel.Num[2, 2] = Reel.Num[3, 2] = 2; break;
                    case ReelType.FOUR_BAR1: Reel.Num[0, 2] = Reel.Num[1, 2] = Reel.Num[2, 2] = Reel.Num[3, 2] = 3; break;
                    case ReelType.FOUR_SEVEN: Reel.Num[0, 2] = Reel.Num[1, 2] = Reel.Num[2, 2] = Reel.Num[3, 2] = 4; break;
                    case ReelType.FOUR_TARGET: Reel.Num[0, 2] = Reel.Num[1, 2] = Reel.Num[2, 2] = Reel.Num[3, 2] = 5; break;
                    case ReelType.FOUR_STAR: Reel.Num[0, 2] = Reel.Num[1, 2] = Reel.Num[2, 2] = Reel.Num[3, 2] = 6; break;
                    case ReelType.FOUR_BELL: Reel.Num[0, 2] = Reel.Num[1, 2] = Reel.Num[2, 2] = Reel.Num[3, 2] = 7; break;
                    case ReelType.FOUR_FISH: Reel.Num[0, 2] = Reel.Num[1, 2] = Reel.Num[2, 2] = Reel.Num[3, 2] = 8; break;
                    case ReelType.FOUR_STARFISH: Reel.Num[0, 2] = Reel.Num[1, 2] = Reel.Num[2, 2] = Reel.Num[3, 2] = 9; break;
                    case ReelType.FOUR_FISHING: Reel.Num[0, 2] = Reel.Num[1, 2] = Reel.Num[2, 2] = Reel.Num[3, 2] = 10; break;
                    case ReelType.BAR_CHANCE:
                        Reel.Num[0, 2] = IntRand(1, 3);
                        if (Reel.Num[0, 2] <= 0) { Reel.Num[0, 2] = 3; }
                        if (Reel.Num[0, 2] > 3) { Reel.Num[0, 2] = 1; }
                        switch (Reel.Num[0, 2])
                        {
                            case 1: Reel.Num[1, 2] = 3; break;
                            case 2: Reel.Num[1, 2] = 1; break;
                            case 3: Reel.Num[1, 2] = 2; break;
                        }
                        switch (Reel.Num[1, 2])
                        {
                            case 1: Reel.Num[2, 2] = 3; break;
                            case 2: Reel.Num[2, 2] = 1; break;
                            case 3: Reel.Num[2, 2] = 2; break;
                        }
                        switch (Reel.Num[2, 2])
                        {
                            case 1: Reel.Num[3, 2] = 3; break;
                            case 2: Reel.Num[3, 2] = 1; break;
                            case 3: Reel.Num[3, 2] = 2; break;
                        }
                        break;
                }
            }

            // Resets the layout for four reels and 11 symbol slots. Slot i sits at x = 64 + 128 *
            // i (64, 192 and so on up to 1344), and alpha starts at 80. Each reel's symbol order
            // is copied from its own ReelTable_0 to ReelTable_3, which are read at indexes 0-10.
            for (int i = 0; i < 11; i++) { Reel.x[0, i] = 64 + 128 * i; Reel.x[1, i] = 64 + 128 * i; Reel.x[2, i] = 64 + 128 * i; Reel.x[3, i] = 64 + 128 * i; }
            for (int i = 0; i < 11; i++) { Reel.Alpha[0, i] = 80; Reel.Alpha[1, i] = 80; Reel.Alpha[2, i] = 80; Reel.Alpha[3, i] = 80; }
            for (int i = 0; i < 11; i++) { Reel.Tp[0, i] = ReelTable_0.Data[i]; Reel.Tp[1, i] = ReelTable_1.Data[i]; Reel.Tp[2, i] = ReelTable_2.Data[i]; Reel.Tp[3, i] = ReelTable_3.Data[i]; }
            // Each of the four ReelData slots starts with timer and count at 0, ax at 32, no event
            // hit and Sh true, before the check below can flag slot 0.
            for (int i = 0; i < 4; i++) { ReelData.Timer[i] = 0; ReelData.ax[i] = 32; ReelData.Ct[i] = 0; ReelData.EventHit[i] = false; ReelData.Sh[i] = true; }
            ReelData.Event = false;
            // The reel event is flagged only when position 1 is the forced position and its reel 0
            // holds symbol 0, for example after FOUR_JOKER sets every reel there to 0.
            if (Reel.Pos == 1 && Reel.Num[0, 1] == 0) { ReelData.EventHit[0] = true; ReelData.Event = true; }

            // Turns on the fever display for the level rolled at the top. The reel sound is set to
            // loop and stopped before Play, so it restarts from the beginning even if it was still
            // playing.
            Fever.Sh = true;
            sReelStart.Source.loop = true;
            sReelStart.Source.Stop();
            sReelStart.Source.Play();
        }
    }
}
