/*
 * Runs timed, scripted sequences for jgMain using counters that advance one step per call.
 * HitSequence reads Pro.Intebal_Ct and, depending on Pro.DragonStart, Pro.Event and Pro.EventTp,
 * launches effect starters at fixed counter values before setting Pro.HitStart. RichUpdate runs
 * two cycles, Rich and DragonRich, that never run at once. Each waits a random number of calls,
 * then plays a scripted run in which IntRand draws may call jgSystem.GameHit or GameHit2 and set
 * Game.R. When neither cycle is running, it advances a separate Title countdown. All progress
 * lives in shared objects (Pro, Rich, DragonRich, Title, GameRand) rather than locals, so each
 * sequence moves forward only through repeated calls.
 */
using UnityEngine;

[RequireComponent(typeof(AudioSource))]
public partial class jgMain : MonoBehaviour
{
    /// <summary>
    /// Picks one of three schedules. The DragonStart schedule is used when Pro.DragonStart is true;
    /// otherwise Pro.Event chooses the event or non-event schedule, and EventTp then selects the
    /// case. Each effect fires only on the call where Pro.Intebal_Ct equals its milestone. The
    /// final check mostly uses &gt;=, so Pro.HitStart keeps being set true on every call after the
    /// last milestone. An EventTp value with no matching case does nothing and leaves HitStart
    /// untouched.
    /// </summary>
    void HitSequence()
    {
        // DragonStart takes priority over Event: when it is true, the Event flag is not read at
        // all.
        if (Pro.DragonStart == false)
        {
            if (Pro.Event == false)
            {
                // Non-event schedule: types 1 to 6 each launch exactly one effect, at counter 10,
                // then set HitStart from 20 onward. For example, EventTp 4 runs FishGroupStart at
                // 10 and sets HitStart at 20 or later.
                switch (Pro.EventTp)
                {
                    case 0:
                        // Type 0 launches no effect and sets HitStart only on the call where the
                        // counter equals 10 exactly, unlike the >= checks in the other cases.
                        if (Pro.Intebal_Ct == 10)
                        {
                            Pro.HitStart = true;
                        }
                        break;
                    case 1:
                        if (Pro.Intebal_Ct == 10)
                        {
                            BigDropStart();
                        }
                        if (Pro.Intebal_Ct >= 20)
                        {
                            Pro.HitStart = true;
                        }
                        break;
                    case 2:
                        if (Pro.Intebal_Ct == 10)
                        {
                            WaterDropStart();
                        }
                        if (Pro.Intebal_Ct >= 20)
                        {
                            Pro.HitStart = true;
                        }
                        break;
                    case 3:
                        if (Pro.Intebal_Ct == 10)
                        {
                            ShipStart();
                        }
                        if (Pro.Intebal_Ct >= 20)
                        {
                            Pro.HitStart = true;
                        }
                        break;
                    case 4:
                        if (Pro.Intebal_Ct == 10)
                        {
                            FishGroupStart();
                        }
                        if (Pro.Intebal_Ct >= 20)
                        {
                            Pro.HitStart = true;
                        }
                        break;
                    case 5:
                        if (Pro.Intebal_Ct == 10)
                        {
                            RayFishStart();
                        }
                        if (Pro.Intebal_Ct >= 20)
                        {
                            Pro.HitStart = true;
                        }
                        break;
                    case 6:
                        if (Pro.Intebal_Ct == 10)
                        {
                            SharkStart();
                        }
                        if (Pro.Intebal_Ct >= 20)
                        {
                            Pro.HitStart = true;
                        }
                        break;
                }


                //--- 이벤트 있음 
            }
            else
            {
                // Event schedule: type n, for n from 1 to 6, plays the first n effects of the
                // chain BigDrop, WaterDrop, Ship, FishGroup, RayFish, Shark at counters 10, 20, up
                // to 10n, then sets HitStart from 10(n+1). For EventTp 3 that is BigDrop at 10,
                // WaterDrop at 20, Ship at 30 and HitStart at 40 or later.
                switch (Pro.EventTp)
                {
                    // Types 0 and 1 here match the non-event cases exactly, so these two types
                    // behave the same whether or not Pro.Event is set.
                    case 0:
                        if (Pro.Intebal_Ct == 10)
                        {
                            Pro.HitStart = true;
                        }
                        break;
                    case 1:
                        if (Pro.Intebal_Ct == 10)
                        {
                            BigDropStart();
                        }
                        if (Pro.Intebal_Ct >= 20)
                        {
                            Pro.HitStart = true;
                        }
                        break;
                    case 2:
                        if (Pro.Intebal_Ct == 10)
                        {
                            BigDropStart();
                        }
                        if (Pro.Intebal_Ct == 20)
                        {
                            WaterDropStart();
                        }
                        if (Pro.Intebal_Ct >= 30)
                        {
                            Pro.HitStart = true;
                        }
                        break;
                    case 3:
                        if (Pro.Intebal_Ct == 10)
                        {
                            BigDropStart();
                        }
                        if (Pro.Intebal_Ct == 20)
                        {
                            WaterDropStart();
                        }
                        if (Pro.Intebal_Ct == 30)
                        {
                            ShipStart();
                        }
                        if (Pro.Intebal_Ct >= 40)
                        {
                            Pro.HitStart = true;
                        }
                        break;
                    case 4:
                        if (Pro.Intebal_Ct == 10)
                        {
                            BigDropStart();
                        }
                        if (Pro.Intebal_Ct == 20)
                        {
                            WaterDropStart();
                        }
                        if (Pro.Intebal_Ct == 30)
                        {
                            ShipStart();
                        }
                        if (Pro.Intebal_Ct == 40)
                        {
                            FishGroupStart();
                        }
                        if (Pro.Intebal_Ct >= 50)
                        {
                            Pro.HitStart = true;
                        }
                        break;
                    case 5:
                        if (Pro.Intebal_Ct == 10)
                        {
                            BigDropStart();
                        }
                        if (Pro.Intebal_Ct == 20)
                        {
                            WaterDropStart();
                        }
                        if (Pro.Intebal_Ct == 30)
                        {
                            ShipStart();
                        }
                        if (Pro.Intebal_Ct == 40)
                        {
                            FishGroupStart();
                        }
                        if (Pro.Intebal_Ct == 50)
                        {
                            RayFishStart();
                        }
                        if (Pro.Intebal_Ct >= 60)
                        {
                            Pro.HitStart = true;
                        }
                        break;
                    // The longest schedule runs all six effects at 10 through 60, so HitStart is
                    // reached only from counter 70.
                    case 6:
                        if (Pro.Intebal_Ct == 10)
                        {
                            BigDropStart();
                        }
                        if (Pro.Intebal_Ct == 20)
                        {
                            WaterDropStart();
                        }
                        if (Pro.Intebal_Ct == 30)
                        {
                            ShipStart();
                        }
                        if (Pro.Intebal_Ct == 40)
                        {
                            FishGroupStart();
                        }
                        if (Pro.Intebal_Ct == 50)
                        {
                            RayFishStart();
                        }
                        if (Pro.Intebal_Ct == 60)
                        {
                            SharkStart();
                        }
                        if (Pro.Intebal_Ct >= 70)
                        {
                            Pro.HitStart = true;
                        }
                        break;
                }
            }
        }
        else
        {
            // DragonStart schedule: only types 0 to 2 are handled, so any other EventTp leaves
            // HitStart unset here. All three types share SmallFishStart at 10 and 20,
            // DolphinGroupStart at 30 and VideoTitleStart(0, false) at 40.
            switch (Pro.EventTp)
            {
                case 0:
                    if (Pro.Intebal_Ct == 10)
                    {
                        SmallFishStart();
                    }
                    if (Pro.Intebal_Ct == 20)
                    {
                        SmallFishStart();
                    }
                    if (Pro.Intebal_Ct == 30)
                    {
                        DolphinGroupStart();
                    }

                    if (Pro.Intebal_Ct == 40)
                    {
                        VideoTitleStart(0, false);
                    }
                    // Type 0 stops after the first title and sets HitStart from 50.
                    if (Pro.Intebal_Ct >= 50)
                    {
                        Pro.HitStart = true;
                    }
                    break;
                case 1:
                    if (Pro.Intebal_Ct == 10)
                    {
                        SmallFishStart();
                    }
                    if (Pro.Intebal_Ct == 20)
                    {
                        SmallFishStart();
                    }
                    if (Pro.Intebal_Ct == 30)
                    {
                        DolphinGroupStart();
                    }

                    if (Pro.Intebal_Ct == 40)
                    {
                        VideoTitleStart(0, false);
                    }
                    // Type 1 adds a second VideoTitleStart call with index 1, which pushes
                    // HitStart to 60.
                    if (Pro.Intebal_Ct == 50)
                    {
                        VideoTitleStart(1, false);
                    }
                    if (Pro.Intebal_Ct >= 60)
                    {
                        Pro.HitStart = true;
                    }
                    break;
                case 2:
                    if (Pro.Intebal_Ct == 10)
                    {
                        SmallFishStart();
                    }
                    if (Pro.Intebal_Ct == 20)
                    {
                        SmallFishStart();
                    }
                    if (Pro.Intebal_Ct == 30)
                    {
                        DolphinGroupStart();
                    }
                    if (Pro.Intebal_Ct == 40)
                    {
                        VideoTitleStart(0, false);
                    }
                    // Type 2 mirrors type 1 but passes 2 as the first argument of the second title
                    // call.
                    if (Pro.Intebal_Ct == 50)
                    {
                        VideoTitleStart(2, false);
                    }
                    if (Pro.Intebal_Ct >= 60)
                    {
                        Pro.HitStart = true;
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// Looks up the object named GAME_000 on each call and writes Game.Tp into the first UILabel on
    /// it or its children. GameObject.Find returns only active objects, so that object must be
    /// active when this runs.
    /// </summary>
    void ShowGameTp()
    {
        GameObject mObj = GameObject.Find("GAME_000");
        mObj.GetComponentInChildren<UILabel>().text = "GAME TP : " + Game.Tp;
    }

    /// <summary>
    /// Runs three ordered phases per call: the Rich cycle, then the DragonRich cycle, then the
    /// Title countdown. The gating keeps Rich.Start and DragonRich.Start from both being true: Rich
    /// only advances or starts while DragonRich.Start is false, and the later phases are skipped
    /// while Rich.Start is true. Because the phases run in order, a Rich run that ends on this call
    /// lets the DragonRich phase, and possibly the Title phase, run on the same call.
    /// </summary>
    void RichUpdate()
    {
        if (DragonRich.Start == false)
        {
            // While a Rich run is active, Title.Timer is reset to 0 and Title.Sh is forced true on
            // every call, before the run's counter advances.
            if (Rich.Start == true)
            {
                Title.Timer = 0;
                Title.Sh = true;
            }
            if (Rich.Start == false)
            {
                // Waiting period: Rich.Ct counts calls until it reaches Rich.Max, which is
                // re-rolled with IntRand(8, 200) each time a run starts.
                Rich.Ct = Rich.Ct + 1;
                if (Rich.Ct >= Rich.Max)
                {
                    Title.Timer = 0;
                    Title.Sh = true;
                    Rich.Max = IntRand(8, 200);
                    Rich.Ct = 0;
                    Rich.Next = 0;
                    Rich.Cnt = 0;
                    // Setting Start here lets the block below run on this same call, so this call
                    // already counts as Cnt 1 of the run.
                    Rich.Start = true;
                }
            }
            if (Rich.Start == true)
            {
                // Rich.Cnt steps through the run: BigDropStart at 10, a draw with threshold 30 at
                // 17, and a final draw with threshold 10 at 20 or later, after which the run ends.
                // A run therefore spans 20 calls, counting the one that started it.
                Rich.Cnt = Rich.Cnt + 1;

                // Two-stage draw used throughout this method. GameRand.Data[0] must fall below the
                // threshold (30 here) for anything to happen. Then GameRand.Data[1] below 95 calls
                // jgSystem.GameHit, and any other value calls GameHit2; either way Game.R is set
                // true.
                if (Rich.Cnt == 17)
                {
                    GameRand.Data[0] = IntRand(1, 100);
                    if (GameRand.Data[0] < 30)
                    {
                        GameRand.Data[1] = IntRand(1, 100);
                        if (GameRand.Data[1] < 95)
                        {
                            jgSystem.GameHit();
                            Game.R = true;
                        }
                        else
                        {
                            jgSystem.GameHit2();
                            Game.R = true;
                        }
                    }
                }

                if (Rich.Cnt == 10)
                {
                    BigDropStart();
                }
                // Using >= instead of == means the run still ends if Cnt is already past 20 when
                // this check is reached.
                if (Rich.Cnt >= 20)
                {
                    // The closing draw uses the lower threshold of 10, with the same
                    // GameHit/GameHit2 split on Data[1].
                    GameRand.Data[0] = IntRand(1, 100);
                    if (GameRand.Data[0] < 10)
                    {
                        GameRand.Data[1] = IntRand(1, 100);
                        if (GameRand.Data[1] < 95)
                        {
                            jgSystem.GameHit();
                            Game.R = true;
                        }
                        else
                        {
                            jgSystem.GameHit2();
                            Game.R = true;
                        }
                    }

                    // Clearing Cnt and Start returns the cycle to its waiting period; Rich.Ct was
                    // already zeroed when the run began.
                    Rich.Cnt = 0;
                    Rich.Start = false;
                }
            }
        }
        // Gated on Rich.Start after the phase above has updated it, so DragonRich never advances
        // during a Rich run.
        if (Rich.Start == false)
        {
            if (DragonRich.Start == false)
            {
                // DragonRich.Ct counts calls up to DragonRich.Max; a new Max is rolled from
                // IntRand(80, 110) each time a run starts.
                DragonRich.Ct = DragonRich.Ct + 1;
                if (DragonRich.Ct >= DragonRich.Max)
                {
                    // Maps one draw to the run type: below 50 gives 0, 50 to 79 gives 1, 80 to 94
                    // gives 2, and 95 or more gives 3. For example, a draw of 87 selects type 2.
                    // The bands cover every integer without overlap, so exactly one assignment
                    // runs. The & on two bools evaluates both sides but gives the same result as
                    // &&.
                    GameRand.Data[0] = IntRand(1, 100);
                    if (GameRand.Data[0] < 50)
                    {
                        DragonRich.Tp = 0;
                    }
                    if (GameRand.Data[0] >= 50 & GameRand.Data[0] < 80)
                    {
                        DragonRich.Tp = 1;
                    }
                    if (GameRand.Data[0] >= 80 & GameRand.Data[0] < 95)
                    {
                        DragonRich.Tp = 2;
                    }
                    if (GameRand.Data[0] >= 95)
                    {
                        DragonRich.Tp = 3;
                    }

                    // The title draw goes into Data[2], leaving the type draw in Data[0]
                    // unchanged. Below 50 sets Title.Sh true and anything else sets it false, with
                    // Title.Timer reset to 0 in both branches.
                    GameRand.Data[2] = IntRand(1, 100);
                    if (GameRand.Data[2] < 50)
                    {
                        Title.Timer = 0;
                        Title.Sh = true;
                    }
                    else
                    {
                        Title.Timer = 0;
                        Title.Sh = false;
                    }

                    DragonRich.Max = IntRand(80, 110);
                    DragonRich.Ct = 0;
                    DragonRich.Cnt = 0;
                    DragonRich.Next = 0;
                    // As with Rich, starting here lets the block below run on this same call,
                    // making it Cnt 1 of the run, which is when the first draw happens.
                    DragonRich.Start = true;
                }
            }
            if (DragonRich.Start == true)
            {
                DragonRich.Cnt = DragonRich.Cnt + 1;
                // Tp % 4 keeps the switch within cases 0 to 3. Every type draws at Cnt 1 and 17
                // with a threshold of 10 and launches SmallFishStart at 10. The longer types add
                // more small fish and draws and end at a later Cnt.
                switch (DragonRich.Tp % 4)
                {
                    case 0: //--- 돌고래 1마리 
                        if (DragonRich.Cnt == 1)
                        {
                            // Same two-stage draw as the Rich run, but with a threshold of 10 on
                            // Data[0].
                            GameRand.Data[0] = IntRand(1, 100);
                            if (GameRand.Data[0] < 10)
                            {
                                GameRand.Data[1] = IntRand(1, 100);
                                if (GameRand.Data[1] < 95)
                                {
                                    jgSystem.GameHit();
                                    Game.R = true;
                                }
                                else
                                {
                                    jgSystem.GameHit2();
                                    Game.R = true;
                                }
                            }
                        }
                        if (DragonRich.Cnt == 10)
                        {
                            SmallFishStart();
                        }
                        if (DragonRich.Cnt == 17)
                        {
                            GameRand.Data[0] = IntRand(1, 100);
                            if (GameRand.Data[0] < 10)
                            {
                                GameRand.Data[1] = IntRand(1, 100);
                                if (GameRand.Data[1] < 95)
                                {
                                    jgSystem.GameHit();
                                    Game.R = true;
                                }
                                else
                                {
                                    jgSystem.GameHit2();
                                    Game.R = true;
                                }
                            }
                        }
                        // A type 0 run ends at Cnt 20, after one SmallFishStart and two draws; Cnt
                        // is reset so the next run starts from 1.
                        if (DragonRich.Cnt == 20)
                        {
                            DragonRich.Cnt = 0;
                            DragonRich.Start = false;
                        }
                        break;
                    case 1: //-- 돌고래 2마리 
                        if (DragonRich.Cnt == 1)
                        {
                            GameRand.Data[0] = IntRand(1, 100);
                            if (GameRand.Data[0] < 10)
                            {
                                GameRand.Data[1] = IntRand(1, 100);
                                if (GameRand.Data[1] < 95)
                                {
                                    jgSystem.GameHit();
                                    Game.R = true;
                                }
                                else
                                {
                                    jgSystem.GameHit2();
                                    Game.R = true;
                                }
                            }
                        }
                        if (DragonRich.Cnt == 10)
                        {
                            SmallFishStart();
                        }
                        if (DragonRich.Cnt == 17)
                        {
                            GameRand.Data[0] = IntRand(1, 100);
                            if (GameRand.Data[0] < 10)
                            {
                                GameRand.Data[1] = IntRand(1, 100);
                                if (GameRand.Data[1] < 95)
                                {
                                    jgSystem.GameHit();
                                    Game.R = true;
                                }
                                else
                                {
                                    jgSystem.GameHit2();
                                    Game.R = true;
                                }
                            }
                        }
                        // Type 1 adds a second SmallFishStart at 20 and moves the end to Cnt 30.
                        if (DragonRich.Cnt == 20)
                        {
                            SmallFishStart();
                        }
                        if (DragonRich.Cnt == 30)
                        {
                            DragonRich.Cnt = 0;
                            DragonRich.Start = false;
                        }
                        break;
                    case 2: //-- 돌고래 3마리 
                        if (DragonRich.Cnt == 1)
                        {
                            GameRand.Data[0] = IntRand(1, 100);
                            if (GameRand.Data[0] < 10)
                            {
                                GameRand.Data[1] = IntRand(1, 100);
                                if (GameRand.Data[1] < 95)
                                {
                                    jgSystem.GameHit();
                                    Game.R = true;
                                }
                                else
                                {
                                    jgSystem.GameHit2();
                                    Game.R = true;
                                }
                            }
                        }
                        if (DragonRich.Cnt == 10)
                        {
                            SmallFishStart();
                        }
                        if (DragonRich.Cnt == 17)
                        {
                            GameRand.Data[0] = IntRand(1, 100);
                            if (GameRand.Data[0] < 10)
                            {
                                GameRand.Data[1] = IntRand(1, 100);
                                if (GameRand.Data[1] < 95)
                                {
                                    jgSystem.GameHit();
                                    Game.R = true;
                                }
                                else
                                {
                                    jgSystem.GameHit2();
                                    Game.R = true;
                                }
                            }
                        }
                        if (DragonRich.Cnt == 20)
                        {
                            SmallFishStart();
                        }
                        // Type 2 adds draws at 27 and 35 and a third SmallFishStart at 30, ending
                        // at Cnt 40.
                        if (DragonRich.Cnt == 27)
                        {
                            GameRand.Data[0] = IntRand(1, 100);
                            if (GameRand.Data[0] < 10)
                            {
                                GameRand.Data[1] = IntRand(1, 100);
                                if (GameRand.Data[1] < 95)
                                {
                                    jgSystem.GameHit();
                                    Game.R = true;
                                }
                                else
                                {
                                    jgSystem.GameHit2();
                                    Game.R = true;
                                }
                            }
                        }
                        if (DragonRich.Cnt == 30)
                        {
                            SmallFishStart();
                        }
                        if (DragonRich.Cnt == 35)
                        {
                            GameRand.Data[0] = IntRand(1, 100);
                            if (GameRand.Data[0] < 10)
                            {
                                GameRand.Data[1] = IntRand(1, 100);
                                if (GameRand.Data[1] < 95)
                                {
                                    jgSystem.GameHit();
                                    Game.R = true;
                                }
                                else
                                {
                                    jgSystem.GameHit2();
                                    Game.R = true;
                                }
                            }
                        }
                        if (DragonRich.Cnt == 40)
                        {
                            DragonRich.Cnt = 0;
                            DragonRich.Start = false;
                        }
                        break;
                    case 3: //-- 돌고래 4마리 
                        if (DragonRich.Cnt == 1)
                        {
                            GameRand.Data[0] = IntRand(1, 100);
                            if (GameRand.Data[0] < 10)
                            {
                                GameRand.Data[1] = IntRand(1, 100);
                                if (GameRand.Data[1] < 95)
                                {
                                    jgSystem.GameHit();
                                    Game.R = true;
                                }
                                else
                                {
                                    jgSystem.GameHit2();
                                    Game.R = true;
                                }
                            }
                        }
                        if (DragonRich.Cnt == 10)
                        {
                            SmallFishStart();
                        }
                        if (DragonRich.Cnt == 17)
                        {
                            GameRand.Data[0] = IntRand(1, 100);
                            if (GameRand.Data[0] < 10)
                            {
                                GameRand.Data[1] = IntRand(1, 100);
                                if (GameRand.Data[1] < 95)
                                {
                                    jgSystem.GameHit();
                                    Game.R = true;
                                }
                                else
                                {
                                    jgSystem.GameHit2();
                                    Game.R = true;
                                }
                            }
                        }
                        if (DragonRich.Cnt == 20)
                        {
                            SmallFishStart();
                        }
                        if (DragonRich.Cnt == 27)
                        {
                            GameRand.Data[0] = IntRand(1, 100);
                            if (GameRand.Data[0] < 10)
                            {
                                GameRand.Data[1] = IntRand(1, 100);
                                if (GameRand.Data[1] < 95)
                                {
                                    jgSystem.GameHit();
                                    Game.R = true;
                                }
                                else
                                {
                                    jgSystem.GameHit2();
                                    Game.R = true;
                                }
                            }
                        }
                        if (DragonRich.Cnt == 30)
                        {
                            SmallFishStart();
                        }
                        // Type 3 differs from type 2 by launching DolphinGroupStart at 35 and
                        // moving its last draw from 35 to 37.
                        if (DragonRich.Cnt == 35)
                        {
                            DolphinGroupStart();
                        }
                        if (DragonRich.Cnt == 37)
                        {
                            GameRand.Data[0] = IntRand(1, 100);
                            if (GameRand.Data[0] < 10)
                            {
                                GameRand.Data[1] = IntRand(1, 100);
                                if (GameRand.Data[1] < 95)
                                {
                                    jgSystem.GameHit();
                                    Game.R = true;
                                }
                                else
                                {
                                    jgSystem.GameHit2();
                                    Game.R = true;
                                }
                            }
                        }
                        // The end checks in these cases use ==, so each run finishes on the exact
                        // call its Cnt reaches the limit, and Start is cleared so the waiting
                        // count resumes next call.
                        if (DragonRich.Cnt == 40)
                        {
                            DragonRich.Cnt = 0;
                            DragonRich.Start = false;
                        }
                        break;
                }
            }
        }

        // The Title countdown runs only when neither cycle is active, so Title.Ct pauses
        // throughout both kinds of run.
        if (Rich.Start == false)
        {
            if (DragonRich.Start == false)
            {
                Title.Ct = Title.Ct + 1;
                // When Title.Ct reaches Title.Tp, Title.Sh is set true only if it was false, so
                // Title.Timer is not reset while Sh is already true. The next threshold is then
                // rolled from IntRand(20, 50) and Ct starts again from 0.
                if (Title.Ct >= Title.Tp)
                {
                    if (Title.Sh == false)
                    {
                        Title.Timer = 0;
                        Title.Sh = true;
                    }

                    Title.Tp = IntRand(20, 50);
                    Title.Ct = 0;
                }
            }
        }
    }
}
