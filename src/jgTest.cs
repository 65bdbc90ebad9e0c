/*
 * Rolls a round's outcome flags and tier from shared settings, then plays a tick-by-tick schedule
 * of screen effects and value writes that ends by raising Pro.HitStart. CheckStart runs first. It
 * clears and rerolls Pro.DragonStart, Pro.Event and Pro.Mode, picks Pro.EventMode as 0, 1 or 2,
 * and maps Pro.UserHit onto a tier in Pro.EventTp. Check is then called repeatedly: each call
 * advances Pro.Intebal_Ct, and the branch chosen by those fields fires whatever is keyed to that
 * counter value. All state lives in static fields of Pro, Game and GameRand, which are shared with
 * the rest of the program, and every roll in this code comes from IntRand as an inclusive integer.
 */
using UnityEngine;
using System;

/// <summary>
/// The component itself carries no state; its useful members are static and touch only static
/// fields of other classes, so they can be called without an instance in the scene.
/// </summary>
public class jgTest : MonoBehaviour {


    /// <summary>
    /// Returns an integer from a to b inclusive. Unity's integer Random.Range excludes its upper
    /// bound, which is why b + 1 is passed. For example, IntRand(1, 100) yields 1 to 100, each with
    /// a one-percent chance.
    /// </summary>
    public static int IntRand(int a, int b)
    {
        // Re is seeded with a, so the clamps below always work on a defined value even before the
        // branch runs.
        int Re = a;
        // When a equals b the Random call is skipped and a is returned directly, so IntRand(7, 7)
        // is always 7.
        if (a == b) { Re = a; }
        else { Re = UnityEngine.Random.Range(a, b + 1); }

        // The two clamps keep the result inside [a, b] whatever Random returns, provided a <= b.
        if (Re <= a) { Re = a; }
        // When a > b the clamps force b in every case. Trace IntRand(5, 3): a draw of 5 or less
        // becomes 5, and 5 >= 3 then gives 3; a draw above 5 is also >= 3 and gives 3.
        if (Re >= b) { Re = b; }
        // Callers in this code compare the result against percentage settings, so a result outside
        // 1 to 100 would skew every probability below.
        return Re;
    }//단순 int rand

    /// <summary>
    /// Round setup that must run before the timeline driven by Check, because Check only reads
    /// DragonStart, Event, Mode, EventMode and EventTp. CheckStart never touches Pro.Intebal_Ct, so
    /// the tick counter has to be reset separately before a new timeline.
    /// </summary>
    public static void CheckStart()
    {
        // Cleared first so that a dragon result from an earlier round cannot carry over when
        // Pro.UserHit falls outside 4 to 19 and the roll below is skipped.
        Pro.DragonStart = false;//용타임 0%

        // Event and Mode are given a defined false value before their own rolls below, which
        // reassign both of them on every call.
        Pro.Event = false;
        Pro.Mode  = false;

        // The dragon roll happens only for UserHit from 4 to 19. For UserHit 3 or 20 DragonStart
        // stays false, which also sends the tier mapping below into the non-dragon table.
        if ((Pro.UserHit <= 19) && (Pro.UserHit >= 4)) {
             // GameRand.Data[0] is used as a scratch slot and overwritten by each later roll.
             // After CheckStart it holds the Mode roll when Pro.Sh is true, or the Set3 roll
             // otherwise.
             GameRand.Data[0] = IntRand(1, 100);
             // The test is inverted: a roll below Set0 means no dragon. With Set0 = 31, rolls 1 to
             // 30 (30 values) give no dragon and 31 to 100 give a dragon, so a dragon comes up 70
             // percent of the time. Set0 of 1 or less always gives a dragon, and above 100 never
             // does.
             if (GameRand.Data[0] < Pro.Set0) Pro.DragonStart = false;//용타임 발동확률
             else Pro.DragonStart = true;  
        }

        // Event is rolled for every UserHit, independent of the dragon result.
        GameRand.Data[0] = IntRand(1, 100);
        // This is a strict less-than, so Set1 = 4 admits rolls 1 to 3, a 3 percent chance; Set1 =
        // 1 never triggers.
        if (GameRand.Data[0] < Pro.Set1) Pro.Event = true;  // 보너스게임 상시? 1000분의 30.8
        else Pro.Event = false;

        // Check reads Pro.Mode only under EventMode 1, where it decides whether the staged
        // Game.Data values are walked downward or upward.
        GameRand.Data[0] = IntRand(1, 100);
        // This is also strict: with Set2 = 2 only a roll of 1 sets Mode, a 1 percent chance.
        if (GameRand.Data[0] < Pro.Set2) Pro.Mode = true;   
        else Pro.Mode = false;    //돌고래 무리 300분의 1  돌고래갯수랜덤1~5

        // With Pro.Sh set, EventMode 0 cannot come out of this call; only 1 or 2 can.
        if( Pro.Sh ) { 

            // The zero is written into the shared setting, not into a local. It stays after this
            // call, so a later call with Pro.Sh false rolls 1 to 100 against 0 and also never
            // picks EventMode 0 until Set3 is assigned again.
            Pro.Set3 = 0.0f; //상어지정
            // The Set4 roll goes into GameRand.Data[1], so Data[0] keeps the Mode roll from above.
            GameRand.Data[1] = IntRand(1,100);
            // This is an inclusive test: Set4 = 10 admits rolls 1 to 10, a 10 percent chance. It
            // is the only place in this code that calls jgSystem.GameData, and EventMode 1 is the
            // only branch of Check that reads Game.Data entries, so this call precedes any Check
            // that uses them.
            if (GameRand.Data[1] <= Pro.Set4) { Pro.EventMode = 1; jgSystem.GameData(Pro.UserHit); }   // 상어출현확률
            else Pro.EventMode = 2; // 최대 잭팟이 아님 
        }
        else {

           // EventMode is chained. With Set3 = 5 and Set4 = 20, EventMode 0 comes up 5 percent of
           // the time, EventMode 1 comes up 0.95 × 0.20 = 19 percent, and EventMode 2 takes the
           // remaining 76 percent.
           GameRand.Data[0] = IntRand(1, 100);
           // On this outcome the Set4 roll is skipped, so GameRand.Data[1] keeps whatever it held
           // before.
           if (GameRand.Data[0] <= Pro.Set3) Pro.EventMode = 0; // 일반 최대 잭팟
           else {
               
                // This repeats the shark-branch roll exactly, including the GameData call on
                // EventMode 1.
                GameRand.Data[1] = IntRand(1, 100);
                // The inclusive <= matches the Set3 test above; the Set0 to Set2 tests use a
                // strict <.
                if (GameRand.Data[1] <= Pro.Set4) { Pro.EventMode = 1; jgSystem.GameData(Pro.UserHit); }   // 상어출현확률
                else Pro.EventMode = 2; // 최대 잭팟이 아님 
            
            }
        } 
 

        // The dragon table covers only UserHit 4 to 19, which is the same range in which
        // DragonStart can be true. EventTp therefore ends in 0 to 2 on this path, and those are
        // the only cases Check's dragon switches handle.
        if (Pro.DragonStart)
        {
            // The dragon bands are 17 to 19 for tier 0, 7 to 16 for tier 1 and 4 to 6 for tier 2.
            // For example, UserHit 10 gives tier 1, and Check then runs a 60-tick dragon timeline.
            if ((Pro.UserHit <= 19) && (Pro.UserHit > 16)) Pro.EventTp = 0;
            // The bands are disjoint, so at most one of these assignments takes effect for any
            // UserHit.
            if ((Pro.UserHit <= 16) && (Pro.UserHit > 6)) Pro.EventTp = 1;
            if ((Pro.UserHit <= 6) && (Pro.UserHit >= 4)) Pro.EventTp = 2;
            
        }
        else
        {
            // In the non-dragon table, a higher UserHit gives a lower tier and a shorter timeline.
            // For example, UserHit 27 gives tier 2, which ends at tick 30, and UserHit 50 gives
            // tier 0, which ends at tick 10.
            if ((Pro.UserHit > 44)) Pro.EventTp = 0;
            if ((Pro.UserHit <= 44) && (Pro.UserHit > 30)) Pro.EventTp = 1;
            // The band edges are exclusive at the top and inclusive at the bottom of the number
            // above: 26 to 30 is tier 2, and 31 is already tier 1.
            if ((Pro.UserHit <= 30) && (Pro.UserHit > 25)) Pro.EventTp = 2;
            if ((Pro.UserHit <= 25) && (Pro.UserHit > 19)) Pro.EventTp = 3;
            if ((Pro.UserHit <= 19) && (Pro.UserHit > 16)) Pro.EventTp = 4;
            if ((Pro.UserHit <= 16) && (Pro.UserHit > 6))  Pro.EventTp = 5;
            // A UserHit of 0 or less matches no band, so EventTp keeps whatever value the previous
            // round left in it.
            if ((Pro.UserHit <= 6) && (Pro.UserHit >= 1)) Pro.EventTp = 6;
        }

    } //드래곤판 체크 

    /// <summary>
    /// Advances the round timeline by one step per call. It branches on EventMode, then
    /// DragonStart, then Event, then Mode (under EventMode 1 only), then EventTp. Intermediate
    /// effects use == so each fires on exactly one call, while the final step uses &gt;=, so every
    /// call after the end tick repeats it. An EventMode outside 0 to 2, or an EventTp with no
    /// matching case, leaves only the counter increment.
    /// </summary>
    public static void Check()
    {
        // The counter is incremented before any test, so when it starts at 0 the first call sees
        // 1. All the tick-1 writes of Game.RData depend on that; if the counter starts above 0
        // they are skipped.
        Pro.Intebal_Ct++;  //보너스 화면 끄는 용도 인터벌
        // EventMode and EventTp are read on every call but written only by CheckStart, so the
        // branch stays fixed for the whole timeline.
        switch (Pro.EventMode)
        {
            // In EventMode 0, Game.RData is seeded with UserHit at tick 1, and at the end tick
            // jgSystem.GameHit runs before UserHit is read back from Game.RData. Any change
            // GameHit makes to RData therefore becomes the new UserHit.
            case 0:
                        // When DragonStart is true, EventTp was set from the dragon table and is 0
                        // to 2, which the else branch below handles.
                        if (!Pro.DragonStart)
                        { 
                            // With Event set, each tier fires only its own effect at 10 × EventTp.
                            // The no-Event branch further down replays the whole ladder of effects
                            // leading up to it.
                            if (Pro.Event)// 세로 보너스 게임  1000분의 30.8 발동확율
                            {
                                //보너스게임
                                switch (Pro.EventTp)
                                {
                                    // Tier 0 ends at tick 10 with only HitStart set; it never
                                    // calls GameHit and never copies RData back into UserHit.
                                    case 0:
                                        if (Pro.Intebal_Ct == 10) Pro.HitStart = true;// 최대 B7
                                        break;
                                   // Tier 1: BigDrop fires at tick 10, then from tick 20 on
                                   // GameHit, the UserHit copy and HitStart repeat on each call.
                                   case 1:  
                                                if (Pro.Intebal_Ct == 10)  jgMain.BigDropStart();      //10
                                                if (Pro.Intebal_Ct >= 20) { jgSystem.GameHit(); Pro.UserHit = Game.RData; Pro.HitStart = true; } break; //20
                                   // Tier 2 skips BigDrop in this branch, so ticks 2 to 19 fire
                                   // nothing. WaterDrop fires at 20 and the timeline ends at 30.
                                   case 2: 
                                                if (Pro.Intebal_Ct == 20) jgMain.WaterDropStart();     //10*2
                                                if (Pro.Intebal_Ct >= 30) { jgSystem.GameHit(); Pro.UserHit = Game.RData; Pro.HitStart = true; } break; //30
                                   // Tiers 3 to 6 follow the same rule: the effect is at 10 ×
                                   // EventTp and the end is 10 ticks later, at 40, 50, 60 and 70.
                                   case 3: 
                                                if (Pro.Intebal_Ct == 30) jgMain.ShipStart();         //10*3
                                                if (Pro.Intebal_Ct >= 40) { jgSystem.GameHit(); Pro.UserHit = Game.RData; Pro.HitStart = true; } break; //40
                                   case 4:
                                                if (Pro.Intebal_Ct == 40) jgMain.FishGroupStart();     //10*4
                                                if (Pro.Intebal_Ct >= 50) { jgSystem.GameHit(); Pro.UserHit = Game.RData; Pro.HitStart = true; } break; //50
                                   case 5:
                                                if (Pro.Intebal_Ct == 50) jgMain.RayFishStart();       //10*5
                                                if (Pro.Intebal_Ct >= 60) { jgSystem.GameHit(); Pro.UserHit = Game.RData; Pro.HitStart = true; } break; //60
                                   case 6:
                                                // The volume is set on the same call just before
                                                // SharkStart. Branches with Event set use 0.7 and
                                                // the no-Event branches use 1, in every EventMode.
                                                if (Pro.Intebal_Ct == 60) { sJackpot_5.Source.volume = 0.7f; jgMain.SharkStart(); }    //10*6
                                                // Because of >=, every call from tick 70 onward
                                                // calls jgSystem.GameHit again and overwrites
                                                // UserHit again.
                                                if (Pro.Intebal_Ct >= 70) { jgSystem.GameHit(); Pro.UserHit = Game.RData; Pro.HitStart = true; } break; //70
                               }
                           
                                //화면세팅
                                switch (Pro.EventTp)
                                {
                                    // Every case of this switch does the same thing at tick 1. It
                                    // runs after the effect switch in the same call, but no effect
                                    // is keyed to tick 1, so the order of the two switches does
                                    // not change the outcome.
                                    case 0:
                                        if (Pro.Intebal_Ct == 1)
                                        {
                                            // UserHit is copied into RData here so that, at the
                                            // end tick, the copy back from RData after GameHit
                                            // starts from this round's value rather than from
                                            // whatever RData held earlier.
                                            Game.RData = Pro.UserHit; Game.R = true;       // 5  용타임 B 7  => 이펙트 타이밍이 늦는건 화면이 넘어간 상태라 늦게 체크되어 그럼
                                        }
                                        break;
                                    case 1:
                                                                                       //  용 타임 B 7  => 이펙트 타이밍이 늦는건 화면이 넘어간 상태라 늦게 체크되어 그럼
                                        if (Pro.Intebal_Ct == 1){ Game.RData = Pro.UserHit; Game.R = true; }  break;            //  5
                                       
                                    case 2:
                                        if (Pro.Intebal_Ct == 1) { Game.RData = Pro.UserHit; Game.R = true; } break;    //  5
                                       
                                    case 3:
                                        if (Pro.Intebal_Ct == 1) { Game.RData = Pro.UserHit; Game.R = true; } break;    //  5
                                       
                                    case 4:
                                        if (Pro.Intebal_Ct == 1) { Game.RData = Pro.UserHit; Game.R = true; } break;    //  5
                                        
                                    case 5:
                                        if (Pro.Intebal_Ct == 1) { Game.RData = Pro.UserHit; Game.R = true; } break;    //  5
                                       
                                    case 6:
                                        if (Pro.Intebal_Ct == 1) { Game.RData = Pro.UserHit; Game.R = true; } break;    //  5

                                }

                            }
                            else
                            {
                            
                               //보너스게임 없을때
                                switch (Pro.EventTp)
                                {
                                    // Without Event, tier 0 behaves exactly as it does with Event,
                                    // ending at tick 10 with HitStart alone.
                                    case 0:
                                        if (Pro.Intebal_Ct == 10) Pro.HitStart = true;// 최대 B7
                                        break;
                                   // Tier 1 is identical in both branches because its ladder has
                                   // only one rung.
                                   case 1: 
                                                if (Pro.Intebal_Ct == 10)  jgMain.BigDropStart();      //10
                                                if (Pro.Intebal_Ct >= 20) { jgSystem.GameHit(); Pro.UserHit = Game.RData; Pro.HitStart = true; } break; //20
                                   case 2: 
                                                // Unlike the Event branch, tier 2 here fires BigDrop
                                                // at 10 before WaterDrop at 20. Each higher tier
                                                // adds one more rung, 10 ticks apart.
                                                if (Pro.Intebal_Ct == 10) jgMain.BigDropStart();       //10
                                                if (Pro.Intebal_Ct == 20) jgMain.WaterDropStart();     //10*2
                                                if (Pro.Intebal_Ct >= 30) { jgSystem.GameHit(); Pro.UserHit = Game.RData; Pro.HitStart = true; } break; //30
                                   case 3: 
                                                // For example, tier 3 fires BigDrop at 10, WaterDrop
                                                // at 20 and Ship at 30, then from 40 on runs GameHit
                                                // and copies RData into UserHit.
                                                if (Pro.Intebal_Ct == 10) jgMain.BigDropStart();       //10
                                                if (Pro.Intebal_Ct == 20) jgMain.WaterDropStart();     //10*2
                                                if (Pro.Intebal_Ct == 30) jgMain.ShipStart();         //10*3
                                                if (Pro.Intebal_Ct >= 40) { jgSystem.GameHit(); Pro.UserHit = Game.RData; Pro.HitStart = true; } break; //40
                                   case 4:
                                                if (Pro.Intebal_Ct == 10) jgMain.BigDropStart();       //10
                                                if (Pro.Intebal_Ct == 20) jgMain.WaterDropStart();     //10*2
                                                if (Pro.Intebal_Ct == 30) jgMain.ShipStart();         //10*3
                                                if (Pro.Intebal_Ct == 40) jgMain.FishGroupStart();     //10*4
                                                if (Pro.Intebal_Ct >= 50) { jgSystem.GameHit(); Pro.UserHit = Game.RData; Pro.HitStart = true; } break; //50
                                   case 5:
                                                // Tier 5 runs five effects, at ticks 10, 20, 30, 40
                                                // and 50, before ending at 60.
                                                if (Pro.Intebal_Ct == 10) jgMain.BigDropStart();       //10
                                                if (Pro.Intebal_Ct == 20) jgMain.WaterDropStart();     //10*2
                                                if (Pro.Intebal_Ct == 30) jgMain.ShipStart();         //10*3
                                                if (Pro.Intebal_Ct == 40) jgMain.FishGroupStart();     //10*4
                                                if (Pro.Intebal_Ct == 50) jgMain.RayFishStart();       //10*5
                                                if (Pro.Intebal_Ct >= 60) { jgSystem.GameHit(); Pro.UserHit = Game.RData; Pro.HitStart = true; } break; //60
                                   case 6:
                                                if (Pro.Intebal_Ct == 10) jgMain.BigDropStart();       //10
                                                if (Pro.Intebal_Ct == 20) jgMain.WaterDropStart();     //10*2
                                                if (Pro.Intebal_Ct == 30) jgMain.ShipStart();          //10*3
                                                if (Pro.Intebal_Ct == 40) jgMain.FishGroupStart();     //10*4
                                                if (Pro.Intebal_Ct == 50) jgMain.RayFishStart();       //10*5
                                                // The volume here is 1 rather than the 0.7 used in
                                                // the Event branch above.
                                                if (Pro.Intebal_Ct == 60) {sJackpot_5.Source.volume = 1; jgMain.SharkStart(); }    //10*6
                                                // The longest non-dragon timeline reaches its
                                                // repeating final step at tick 70.
                                                if (Pro.Intebal_Ct >= 70) { jgSystem.GameHit(); Pro.UserHit = Game.RData; Pro.HitStart = true; } break; //70
                                }
                                 
                                //화면세팅
                                switch (Pro.EventTp)
                                {
                                    // The tick-1 RData write is repeated here so that the no-Event
                                    // branch feeds GameHit the same starting value as the Event
                                    // branch.
                                    case 0:
                                        if (Pro.Intebal_Ct == 1)
                                        {
                                            Game.RData = Pro.UserHit; Game.R = true;       // 5  용타임 B 7  => 이펙트 타이밍이 늦는건 화면이 넘어간 상태라 늦게 체크되어 그럼
                                        }
                                        break;
                                    case 1:                                                    //  용 타임 B 7  => 이펙트 타이밍이 늦는건 화면이 넘어간 상태라 늦게 체크되어 그럼
                                        // This fires only on the call where the counter equals 1,
                                        // so each timeline writes RData here once.
                                        if (Pro.Intebal_Ct == 1) { Game.RData = Pro.UserHit; Game.R = true; }  break;            //  5  
                                    case 2:
                                        if (Pro.Intebal_Ct == 1) { Game.RData = Pro.UserHit; Game.R = true; } break;    //  5
                                    case 3:
                                        if (Pro.Intebal_Ct == 1) { Game.RData = Pro.UserHit; Game.R = true; } break;    //  5
                                    case 4:
                                        if (Pro.Intebal_Ct == 1) { Game.RData = Pro.UserHit; Game.R = true; } break;    //  5
                                    case 5:
                                        if (Pro.Intebal_Ct == 1) { Game.RData = Pro.UserHit; Game.R = true; } break;    //  5                                  
                                    case 6:
                                        if (Pro.Intebal_Ct == 1) { Game.RData = Pro.UserHit; Game.R = true; } break;    //  5
                               }

                           }


                        }
                        else
                        {
                            //용 타임 발동 확율에 당첨됐을 때 
                            switch (Pro.EventTp)
                            {
                                // In the dragon timeline, SmallFish fires three times at 10, 20
                                // and 30, Dolphin at 35 and VideoTitleStart(0, false) at 40. Tier
                                // 0 ends at 50 with GameHit and the copy back.
                                case 0:
                                    if (Pro.Intebal_Ct == 10) jgMain.SmallFishStart();                                                  //10
                                    if (Pro.Intebal_Ct == 20) jgMain.SmallFishStart();                                                  //10*2
                                    if (Pro.Intebal_Ct == 30) jgMain.SmallFishStart();                                                  //10*3
                                    if (Pro.Intebal_Ct == 35) jgMain.DolphinGroupStart();                                               //35
                                    if (Pro.Intebal_Ct == 40) { jgMain.VideoTitleStart(0, false); }                                     //40
                                    if (Pro.Intebal_Ct >= 50) { jgSystem.GameHit(); Pro.UserHit = Game.RData; Pro.HitStart = true; }   break;//50
                                // Tier 1 adds VideoTitleStart(1, false) at 50 and moves the end to
                                // 60.
                                case 1:
                                    if (Pro.Intebal_Ct == 10) jgMain.SmallFishStart();                                                  //10
                                    if (Pro.Intebal_Ct == 20) jgMain.SmallFishStart();                                                  //10*2
                                    if (Pro.Intebal_Ct == 30) jgMain.SmallFishStart();                                                  //10*3
                                    if (Pro.Intebal_Ct == 35) jgMain.DolphinGroupStart();                                               //35
                                    if (Pro.Intebal_Ct == 40) { jgMain.VideoTitleStart(0, false); }                                     //40
                                    if (Pro.Intebal_Ct == 50) { jgMain.VideoTitleStart(1, false); }                                     //50
                                    if (Pro.Intebal_Ct >= 60) { jgSystem.GameHit(); Pro.UserHit = Game.RData; Pro.HitStart = true; }   break;//60
                                // Tier 2 has the same timing as tier 1; it differs only in passing
                                // 2 to VideoTitleStart at tick 50.
                                case 2:
                                    if (Pro.Intebal_Ct == 10) jgMain.SmallFishStart();                                                  //10
                                    if (Pro.Intebal_Ct == 20) jgMain.SmallFishStart();                                                  //10*2
                                    if (Pro.Intebal_Ct == 30) jgMain.SmallFishStart();                                                  //10*3
                                    if (Pro.Intebal_Ct == 35) jgMain.DolphinGroupStart();                                               //35
                                    if (Pro.Intebal_Ct == 40) { jgMain.VideoTitleStart(0, false); }                                     //40
                                    if (Pro.Intebal_Ct == 50) { jgMain.VideoTitleStart(2, false); }                                     //50
                                    if (Pro.Intebal_Ct >= 60) { jgSystem.GameHit(); Pro.UserHit = Game.RData; Pro.HitStart = true; }   break;//60
                            }

                            // The dragon path handles only tiers 0 to 2, matching the range
                            // CheckStart's dragon table can produce; the tick-1 RData seeding is
                            // the same as in the non-dragon branches.
                            switch (Pro.EventTp)
                            {
                                case 0:
                                    if (Pro.Intebal_Ct == 1) { Game.RData = Pro.UserHit; Game.R = true; } break;    //  5
                                case 1:
                                    if (Pro.Intebal_Ct == 1) { Game.RData = Pro.UserHit; Game.R = true;} break;    //  5
                                case 2:
                                    if (Pro.Intebal_Ct == 1) { Game.RData = Pro.UserHit; Game.R = true; } break;    //  5
                            }

                                        

                        }

            // EventMode 0 ends here; no code falls through into EventMode 1.
            break;


            // EventMode 1 stages Game.Data entries through Game.RData, setting Game.R each time,
            // and never calls jgSystem.GameHit. The final UserHit comes straight from a Game.Data
            // entry. Pro.Mode decides the direction: when true, the staged values count down from
            // Data[EventTp] and end on Data[0]; when false, they count up from Data[0] and end on
            // Data[EventTp].
            case 1: // 일반 
                    if (!Pro.DragonStart)
                    {
                        if (Pro.Event)
                        {
                            // The descending order is used when Mode is set, so the last RData
                            // write before the end is Data[1] and UserHit finally becomes Data[0].
                            if (Pro.Mode)
                            {
                                switch (Pro.EventTp) //4~6
                                {
                                    // Tier 0 touches neither RData nor UserHit; it only sets
                                    // HitStart at tick 10.
                                    case 0: if (Pro.Intebal_Ct == 10) Pro.HitStart = true; break;  //최대 보너스 B 5
                                    case 1:
                                            // For tier 1 the staged sequence has one value:
                                            // Data[1] at tick 1, then UserHit becomes Data[0] from
                                            // tick 20 on.
                                            if (Pro.Intebal_Ct == 1) { Game.RData = Game.Data[1]; Game.R = true; }          //후킹                          
                                            if (Pro.Intebal_Ct == 10) jgMain.BigDropStart();       //10
                                            if (Pro.Intebal_Ct >= 20) { Pro.UserHit = Game.Data[0]; Pro.HitStart = true; } break; //20 
                                    // Later staged values are offset by Pro.Rnd from the 10-tick
                                    // grid. With Rnd = 4, tier 2 writes Data[2] at 1 and Data[1]
                                    // at 14, starts WaterDrop at 20 and ends at 30. With Rnd = 10,
                                    // the Data[1] write and WaterDrop land on the same call.
                                    case 2:
                                            if (Pro.Intebal_Ct == 1) { Game.RData = Game.Data[2]; Game.R = true; }          //후킹                        
                                            // If Rnd is 20 or more, this write lands on or after
                                            // the end tick of 30, so it can share a call with the
                                            // final UserHit assignment or follow it.
                                            if (Pro.Intebal_Ct == 10 + Pro.Rnd) { Game.RData = Game.Data[1]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 20) jgMain.WaterDropStart();     //10*2
                                            if (Pro.Intebal_Ct >= 30) { Pro.UserHit = Game.Data[0]; Pro.HitStart = true; } break; //30
                                    // Trace with Rnd = 3: Data[3] at tick 1, Data[2] at 13,
                                    // Data[1] at 23, Ship at 30, and from 40 on UserHit = Data[0].
                                    // The staged writes stay 10 ticks apart, so they never collide
                                    // with each other.
                                    case 3:
                                            if (Pro.Intebal_Ct == 1) { Game.RData = Game.Data[3]; Game.R = true; }          //후킹                          
                                            if (Pro.Intebal_Ct == 10 + Pro.Rnd) { Game.RData = Game.Data[2]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 20 + Pro.Rnd) { Game.RData = Game.Data[1]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 30) jgMain.ShipStart();          //10*3
                                            if (Pro.Intebal_Ct >= 40) { Pro.UserHit = Game.Data[0]; Pro.HitStart = true; } break; //40
                                    case 4:
                                            if (Pro.Intebal_Ct == 1) { Game.RData = Game.Data[4]; Game.R = true; }          //후킹                        
                                            if (Pro.Intebal_Ct == 10 + Pro.Rnd) { Game.RData = Game.Data[3]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 20 + Pro.Rnd) { Game.RData = Game.Data[2]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 30 + Pro.Rnd) { Game.RData = Game.Data[1]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 40) jgMain.FishGroupStart();     //10*4
                                            if (Pro.Intebal_Ct >= 50) { Pro.UserHit = Game.Data[0]; Pro.HitStart = true; } break; //50
                                    case 5:
                                            if (Pro.Intebal_Ct == 1) { Game.RData = Game.Data[5]; Game.R = true; }          //후킹                          
                                            if (Pro.Intebal_Ct == 10 + Pro.Rnd) { Game.RData = Game.Data[4]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 20 + Pro.Rnd) { Game.RData = Game.Data[3]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 30 + Pro.Rnd) { Game.RData = Game.Data[2]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 40 + Pro.Rnd) { Game.RData = Game.Data[1]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 50) jgMain.RayFishStart();       //10*5
                                            if (Pro.Intebal_Ct >= 60) { Pro.UserHit = Game.Data[0]; Pro.HitStart = true; } break; //60
                                    // Tier 6 reads Data[6] down to Data[0], so Game.Data needs at
                                    // least seven entries for this case.
                                    case 6:
                                            if (Pro.Intebal_Ct == 1) { Game.RData = Game.Data[6]; Game.R = true; }          //후킹                        
                                            if (Pro.Intebal_Ct == 10 + Pro.Rnd) { Game.RData = Game.Data[5]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 20 + Pro.Rnd) { Game.RData = Game.Data[4]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 30 + Pro.Rnd) { Game.RData = Game.Data[3]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 40 + Pro.Rnd) { Game.RData = Game.Data[2]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 50 + Pro.Rnd) { Game.RData = Game.Data[1]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 60) {sJackpot_5.Source.volume = 0.7f; jgMain.SharkStart(); }    //10*6
                                            // UserHit is reassigned from Game.Data[0] on every
                                            // call from tick 70 on, together with HitStart.
                                            if (Pro.Intebal_Ct >= 70) { Pro.UserHit = Game.Data[0]; Pro.HitStart = true; } break; //70

                                }
                            }
                            else
                            {
                                // The ascending order is used when Mode is clear: the first staged
                                // value is always Data[0], and UserHit ends on Data[EventTp].
                                switch (Pro.EventTp)
                                {
                                    case 0: if (Pro.Intebal_Ct == 10) Pro.HitStart = true; break;  //최대 보너스 B 5
                                    case 1:
                                            // Tier 1 shows Data[0] at tick 1, and from tick 20 on
                                            // UserHit becomes Data[1].
                                            if (Pro.Intebal_Ct == 1) { Game.RData = Game.Data[0]; Game.R = true; }          //후킹                        
                                            if (Pro.Intebal_Ct == 10) jgMain.BigDropStart();       //10
                                            if (Pro.Intebal_Ct >= 20) { Pro.UserHit = Game.Data[1]; Pro.HitStart = true; } break; //20
                                    case 2:
                                            if (Pro.Intebal_Ct == 1) { Game.RData = Game.Data[0]; Game.R = true; }          //후킹                        
                                            // Tier 2 trace with Rnd = 4: Data[0] at 1, Data[1] at
                                            // 14, WaterDrop at 20, and from 30 on UserHit =
                                            // Data[2].
                                            if (Pro.Intebal_Ct == 10 + Pro.Rnd) { Game.RData = Game.Data[1]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 20) jgMain.WaterDropStart();     //10*2
                                            if (Pro.Intebal_Ct >= 30) { Pro.UserHit = Game.Data[2]; Pro.HitStart = true; } break; //30
                                    case 3:
                                            if (Pro.Intebal_Ct == 1) { Game.RData = Game.Data[0]; Game.R = true; }          //후킹                          
                                            if (Pro.Intebal_Ct == 10 + Pro.Rnd) { Game.RData = Game.Data[1]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 20 + Pro.Rnd) { Game.RData = Game.Data[2]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 30) jgMain.ShipStart();          //10*3
                                            if (Pro.Intebal_Ct >= 40) { Pro.UserHit = Game.Data[3]; Pro.HitStart = true; } break; //40
                                    case 4:
                                            if (Pro.Intebal_Ct == 1) { Game.RData = Game.Data[0]; Game.R = true; }          //후킹                        
                                            if (Pro.Intebal_Ct == 10 + Pro.Rnd) { Game.RData = Game.Data[1]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 20 + Pro.Rnd) { Game.RData = Game.Data[2]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 30 + Pro.Rnd) { Game.RData = Game.Data[3]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 40) jgMain.FishGroupStart();     //10*4
                                            if (Pro.Intebal_Ct >= 50) { Pro.UserHit = Game.Data[4]; Pro.HitStart = true; } break; //50
                                    case 5:
                                            if (Pro.Intebal_Ct == 1) { Game.RData = Game.Data[0]; Game.R = true; }          //후킹                          
                                            if (Pro.Intebal_Ct == 10 + Pro.Rnd) { Game.RData = Game.Data[1]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 20 + Pro.Rnd) { Game.RData = Game.Data[2]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 30 + Pro.Rnd) { Game.RData = Game.Data[3]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 40 + Pro.Rnd) { Game.RData = Game.Data[4]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 50) jgMain.RayFishStart();       //10*5
                                            if (Pro.Intebal_Ct >= 60) { Pro.UserHit = Game.Data[5]; Pro.HitStart = true; } break; //60
                                    // Tier 6 walks Data[0] to Data[5] and finally assigns Data[6],
                                    // again needing seven entries.
                                    case 6:
                                            if (Pro.Intebal_Ct == 1) { Game.RData = Game.Data[0]; Game.R = true; }          //후킹                        
                                            if (Pro.Intebal_Ct == 10 + Pro.Rnd) { Game.RData = Game.Data[1]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 20 + Pro.Rnd) { Game.RData = Game.Data[2]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 30 + Pro.Rnd) { Game.RData = Game.Data[3]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 40 + Pro.Rnd) { Game.RData = Game.Data[4]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 50 + Pro.Rnd) { Game.RData = Game.Data[5]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 60) {sJackpot_5.Source.volume = 0.7f; jgMain.SharkStart(); }    //10*6
                                            if (Pro.Intebal_Ct >= 70) { Pro.UserHit = Game.Data[6]; Pro.HitStart = true; } break; //70

                                }


                            }

                        }
                        else // 보너스게임 미발동 확율 97퍼
                        {
                            // Without Event, the staged value sequences are identical to the Event
                            // branch; only the effect schedule changes to the full cumulative
                            // ladder.
                            if (Pro.Mode)
                            {
                                switch (Pro.EventTp)
                                {
                                    case 0: if (Pro.Intebal_Ct == 10) Pro.HitStart = true; break;  //최대 보너스 B 5
                                    case 1:
                                            if (Pro.Intebal_Ct == 1) { Game.RData = Game.Data[1]; Game.R = true; }          //후킹                          
                                            if (Pro.Intebal_Ct == 10) jgMain.BigDropStart();       //10
                                            if (Pro.Intebal_Ct >= 20) { Pro.UserHit = Game.Data[0]; Pro.HitStart = true; } break; //20 
                                    case 2:
                                            if (Pro.Intebal_Ct == 1) { Game.RData = Game.Data[2]; Game.R = true; }          //후킹                        
                                            if (Pro.Intebal_Ct == 10) jgMain.BigDropStart();       //10
                                            // Each staged write follows the effect on the same
                                            // 10-tick rung in code order, so with Rnd = 0 the
                                            // effect runs first and the RData write follows in the
                                            // same call.
                                            if (Pro.Intebal_Ct == 10 + Pro.Rnd) { Game.RData = Game.Data[1]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 20) jgMain.WaterDropStart();     //10*2
                                            if (Pro.Intebal_Ct >= 30) { Pro.UserHit = Game.Data[0]; Pro.HitStart = true; } break; //30
                                    case 3:
                                            if (Pro.Intebal_Ct == 1) { Game.RData = Game.Data[3]; Game.R = true; }          //후킹                          
                                            if (Pro.Intebal_Ct == 10) jgMain.BigDropStart();       //10
                                            if (Pro.Intebal_Ct == 10 + Pro.Rnd) { Game.RData = Game.Data[2]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 20) jgMain.WaterDropStart();     //10*2
                                            if (Pro.Intebal_Ct == 20 + Pro.Rnd) { Game.RData = Game.Data[1]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 30) jgMain.ShipStart();          //10*3
                                            // The end tick still sets UserHit from Data[0],
                                            // exactly as in the Event branch for the same tier.
                                            if (Pro.Intebal_Ct >= 40) { Pro.UserHit = Game.Data[0]; Pro.HitStart = true; } break; //40
                                    case 4:
                                            if (Pro.Intebal_Ct == 1) { Game.RData = Game.Data[4]; Game.R = true; }          //후킹                        
                                            if (Pro.Intebal_Ct == 10) jgMain.BigDropStart();       //10
                                            if (Pro.Intebal_Ct == 10 + Pro.Rnd) { Game.RData = Game.Data[3]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 20) jgMain.WaterDropStart();     //10*2
                                            if (Pro.Intebal_Ct == 20 + Pro.Rnd) { Game.RData = Game.Data[2]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 30) jgMain.ShipStart();          //10*3
                                            if (Pro.Intebal_Ct == 30 + Pro.Rnd) { Game.RData = Game.Data[1]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 40) jgMain.FishGroupStart();     //10*4
                                            if (Pro.Intebal_Ct >= 50) { Pro.UserHit = Game.Data[0]; Pro.HitStart = true; } break; //50
                                    case 5:
                                            if (Pro.Intebal_Ct == 1) { Game.RData = Game.Data[5]; Game.R = true; }          //후킹                          
                                            if (Pro.Intebal_Ct == 10) jgMain.BigDropStart();       //10
                                            if (Pro.Intebal_Ct == 10 + Pro.Rnd) { Game.RData = Game.Data[4]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 20) jgMain.WaterDropStart();     //10*2
                                            if (Pro.Intebal_Ct == 20 + Pro.Rnd) { Game.RData = Game.Data[3]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 30) jgMain.ShipStart();          //10*3
                                            if (Pro.Intebal_Ct == 30 + Pro.Rnd) { Game.RData = Game.Data[2]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 40) jgMain.FishGroupStart();     //10*4
                                            if (Pro.Intebal_Ct == 40 + Pro.Rnd) { Game.RData = Game.Data[1]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 50) jgMain.RayFishStart();       //10*5
                                            if (Pro.Intebal_Ct >= 60) { Pro.UserHit = Game.Data[0]; Pro.HitStart = true; } break; //60
                                    // Tier 6 interleaves six effects and six staged writes before
                                    // the final Data[0] assignment at tick 70.
                                    case 6:
                                            if (Pro.Intebal_Ct == 1) { Game.RData = Game.Data[6]; Game.R = true; }          //후킹                        
                                            if (Pro.Intebal_Ct == 10) jgMain.BigDropStart();       //10
                                            if (Pro.Intebal_Ct == 10 + Pro.Rnd) { Game.RData = Game.Data[5]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 20) jgMain.WaterDropStart();     //10*2
                                            if (Pro.Intebal_Ct == 20 + Pro.Rnd) { Game.RData = Game.Data[4]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 30) jgMain.ShipStart();          //10*3
                                            if (Pro.Intebal_Ct == 30 + Pro.Rnd) { Game.RData = Game.Data[3]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 40) jgMain.FishGroupStart();     //10*4
                                            if (Pro.Intebal_Ct == 40 + Pro.Rnd) { Game.RData = Game.Data[2]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 50) jgMain.RayFishStart();       //10*5
                                            if (Pro.Intebal_Ct == 50 + Pro.Rnd) { Game.RData = Game.Data[1]; Game.R = true; }          //후킹 하나 밀리는애
                                            // The shark volume is 1 here, as in every no-Event
                                            // branch.
                                            if (Pro.Intebal_Ct == 60) {sJackpot_5.Source.volume = 1; jgMain.SharkStart(); }    //10*6
                                            if (Pro.Intebal_Ct >= 70) { Pro.UserHit = Game.Data[0]; Pro.HitStart = true; } break; //70

                                }
                            }
                            else
                            {
                                // The ascending order without Event matches the ascending Event
                                // branch above value for value, with the full effect ladder added.
                                switch (Pro.EventTp)
                                {
                                    case 0: if (Pro.Intebal_Ct == 10) Pro.HitStart = true; break;  //최대 보너스 B 5
                                    case 1:
                                            if (Pro.Intebal_Ct == 1) { Game.RData = Game.Data[0]; Game.R = true; }          //후킹                        
                                            if (Pro.Intebal_Ct == 10) jgMain.BigDropStart();       //10
                                            if (Pro.Intebal_Ct >= 20) { Pro.UserHit = Game.Data[1]; Pro.HitStart = true; } break; //20
                                    case 2:
                                            if (Pro.Intebal_Ct == 1) { Game.RData = Game.Data[0]; Game.R = true; }          //후킹                        
                                            if (Pro.Intebal_Ct == 10) jgMain.BigDropStart();       //10
                                            if (Pro.Intebal_Ct == 10 + Pro.Rnd) { Game.RData = Game.Data[1]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 20) jgMain.WaterDropStart();     //10*2
                                            // Tier 2 ends on Data[2], so the result is the last
                                            // entry in the ascending walk, not Data[0].
                                            if (Pro.Intebal_Ct >= 30) { Pro.UserHit = Game.Data[2]; Pro.HitStart = true; } break; //30
                                    case 3:
                                            if (Pro.Intebal_Ct == 1) { Game.RData = Game.Data[0]; Game.R = true; }          //후킹                          
                                            if (Pro.Intebal_Ct == 10) jgMain.BigDropStart();       //10
                                            if (Pro.Intebal_Ct == 10 + Pro.Rnd) { Game.RData = Game.Data[1]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 20) jgMain.WaterDropStart();     //10*2
                                            if (Pro.Intebal_Ct == 20 + Pro.Rnd) { Game.RData = Game.Data[2]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 30) jgMain.ShipStart();          //10*3
                                            if (Pro.Intebal_Ct >= 40) { Pro.UserHit = Game.Data[3]; Pro.HitStart = true; } break; //40
                                    case 4:
                                            if (Pro.Intebal_Ct == 1) { Game.RData = Game.Data[0]; Game.R = true; }          //후킹                        
                                            if (Pro.Intebal_Ct == 10) jgMain.BigDropStart();       //10
                                            if (Pro.Intebal_Ct == 10 + Pro.Rnd) { Game.RData = Game.Data[1]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 20) jgMain.WaterDropStart();     //10*2
                                            if (Pro.Intebal_Ct == 20 + Pro.Rnd) { Game.RData = Game.Data[2]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 30) jgMain.ShipStart();          //10*3
                                            if (Pro.Intebal_Ct == 30 + Pro.Rnd) { Game.RData = Game.Data[3]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 40) jgMain.FishGroupStart();     //10*4
                                            if (Pro.Intebal_Ct >= 50) { Pro.UserHit = Game.Data[4]; Pro.HitStart = true; } break; //50
                                    case 5:
                                            if (Pro.Intebal_Ct == 1) { Game.RData = Game.Data[0]; Game.R = true; }          //후킹                          
                                            if (Pro.Intebal_Ct == 10) jgMain.BigDropStart();       //10
                                            if (Pro.Intebal_Ct == 10 + Pro.Rnd) { Game.RData = Game.Data[1]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 20) jgMain.WaterDropStart();     //10*2
                                            if (Pro.Intebal_Ct == 20 + Pro.Rnd) { Game.RData = Game.Data[2]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 30) jgMain.ShipStart();          //10*3
                                            if (Pro.Intebal_Ct == 30 + Pro.Rnd) { Game.RData = Game.Data[3]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 40) jgMain.FishGroupStart();     //10*4
                                            if (Pro.Intebal_Ct == 40 + Pro.Rnd) { Game.RData = Game.Data[4]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 50) jgMain.RayFishStart();       //10*5
                                            // Tier 5 ends on Data[5] after staging Data[0] to
                                            // Data[4].
                                            if (Pro.Intebal_Ct >= 60) { Pro.UserHit = Game.Data[5]; Pro.HitStart = true; } break; //60
                                    case 6:
                                            if (Pro.Intebal_Ct == 1) { Game.RData = Game.Data[0]; Game.R = true; }          //후킹                        
                                            if (Pro.Intebal_Ct == 10) jgMain.BigDropStart();       //10
                                            if (Pro.Intebal_Ct == 10 + Pro.Rnd) { Game.RData = Game.Data[1]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 20) jgMain.WaterDropStart();     //10*2
                                            if (Pro.Intebal_Ct == 20 + Pro.Rnd) { Game.RData = Game.Data[2]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 30) jgMain.ShipStart();          //10*3
                                            if (Pro.Intebal_Ct == 30 + Pro.Rnd) { Game.RData = Game.Data[3]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 40) jgMain.FishGroupStart();     //10*4
                                            if (Pro.Intebal_Ct == 40 + Pro.Rnd) { Game.RData = Game.Data[4]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 50) jgMain.RayFishStart();       //10*5
                                            if (Pro.Intebal_Ct == 50 + Pro.Rnd) { Game.RData = Game.Data[5]; Game.R = true; }          //후킹 하나 밀리는애
                                            if (Pro.Intebal_Ct == 60) {sJackpot_5.Source.volume = 1; jgMain.SharkStart(); }    //10*6
                                            // Tier 6 ends on Data[6], the highest index any branch
                                            // of Check reads.
                                            if (Pro.Intebal_Ct >= 70) { Pro.UserHit = Game.Data[6]; Pro.HitStart = true; } break; //70

                                }
                            }

                        }
                    }
                    else
                    {
                            //용 타임 발동 확율에 당첨됐을 때 
                            if (Pro.Mode)
                            {
                                // On the dragon path with Mode set, the staged walk starts above
                                // the tier: tier 0 starts at Data[4], and tiers 1 and 2 start at
                                // Data[5]. It always ends on Data[0], so Data[6] is never read on
                                // this path.
                                switch (Pro.EventTp)
                                {
                                    // Tier 0 trace with Rnd = 5: Data[4] at 1, SmallFish at 10,
                                    // Data[3] at 15, SmallFish at 20, Data[2] at 25, SmallFish at
                                    // 30, Dolphin and then Data[1] both at 35, VideoTitle at 40,
                                    // and from 50 on UserHit = Data[0].
                                    case 0: //*화면 상태만 변경  
                                            if (Pro.Intebal_Ct == 1) { Game.RData = Game.Data[4]; Game.R = true; }          //후킹                  
                                            if (Pro.Intebal_Ct == 10) jgMain.SmallFishStart();                      //섬멸어 10           
                                            if (Pro.Intebal_Ct == 10 + Pro.Rnd) { Game.RData = Game.Data[3]; Game.R = true; }          //후킹              
                                            if (Pro.Intebal_Ct == 20) jgMain.SmallFishStart();                      //섬멸어 10       
                                            if (Pro.Intebal_Ct == 20 + Pro.Rnd) { Game.RData = Game.Data[2]; Game.R = true; }          //후킹
                                            if (Pro.Intebal_Ct == 30) jgMain.SmallFishStart();                      //섬멸어 10
                                            // The Dolphin line sits before the 30 + Rnd write, so
                                            // when Rnd is 5 both run in one call with Dolphin
                                            // first.
                                            if (Pro.Intebal_Ct == 35) jgMain.DolphinGroupStart();                   //돌고래 떼 타이틀
                                            if (Pro.Intebal_Ct == 30 + Pro.Rnd) { Game.RData = Game.Data[1]; Game.R = true; }          //후킹
                                            if (Pro.Intebal_Ct == 40) { jgMain.VideoTitleStart(0, false); }               //2000  B7,c1,b5                              
                                            if (Pro.Intebal_Ct >= 50) { Pro.UserHit = Game.Data[0]; Pro.HitStart = true; } break; //50
                                    // Tier 1 adds a fifth staged write, Data[1], at 40 + Rnd; with
                                    // Rnd = 0 it shares tick 40 with VideoTitleStart(0, false).
                                    case 1: //*화면 상태만 변경
                                            if (Pro.Intebal_Ct == 1) { Game.RData = Game.Data[5]; Game.R = true; }          //후킹             
                                            if (Pro.Intebal_Ct == 10) jgMain.SmallFishStart();                      //섬멸어 10      
                                            if (Pro.Intebal_Ct == 10 + Pro.Rnd) { Game.RData = Game.Data[4]; Game.R = true; }          //후킹              
                                            if (Pro.Intebal_Ct == 20) jgMain.SmallFishStart();                      //섬멸어 10    
                                            if (Pro.Intebal_Ct == 20 + Pro.Rnd) { Game.RData = Game.Data[3]; Game.R = true; }          //후킹
                                            if (Pro.Intebal_Ct == 30) jgMain.SmallFishStart();                      //섬멸어 10
                                            if (Pro.Intebal_Ct == 35) jgMain.DolphinGroupStart();                   //돌고래 떼 타이틀
                                            if (Pro.Intebal_Ct == 30 + Pro.Rnd) { Game.RData = Game.Data[2]; Game.R = true; }          //후킹         
                                            if (Pro.Intebal_Ct == 40) { jgMain.VideoTitleStart(0, false); }               //2000  B7,c1,b5
                                            if (Pro.Intebal_Ct == 40 + Pro.Rnd) { Game.RData = Game.Data[1]; Game.R = true; }          //후킹 
                                            // The second title call at tick 50 is what sets tiers
                                            // 1 and 2 apart; tier 0 has ended by then.
                                            if (Pro.Intebal_Ct == 50) { jgMain.VideoTitleStart(1, false); }               //12000  B7,c2,b5
                                            if (Pro.Intebal_Ct >= 60) { Pro.UserHit = Game.Data[0]; Pro.HitStart = true; } break; //60
                                    // Tier 2 stages exactly the same values as tier 1 and differs
                                    // only in passing 2 to VideoTitleStart at tick 50.
                                    case 2: //*화면 상태만 변경
                                            if (Pro.Intebal_Ct == 1) { Game.RData = Game.Data[5]; Game.R = true; }          //후킹             
                                            if (Pro.Intebal_Ct == 10) jgMain.SmallFishStart();                      //섬멸어 10     
                                            if (Pro.Intebal_Ct == 10 + Pro.Rnd) { Game.RData = Game.Data[4]; Game.R = true; }          //후킹            
                                            if (Pro.Intebal_Ct == 20) jgMain.SmallFishStart();                      //섬멸어 10     
                                            if (Pro.Intebal_Ct == 20 + Pro.Rnd) { Game.RData = Game.Data[3]; Game.R = true; }          //후킹
                                            if (Pro.Intebal_Ct == 30) jgMain.SmallFishStart();                      //섬멸어 10
                                            if (Pro.Intebal_Ct == 35) jgMain.DolphinGroupStart();                   //돌고래 떼 타이틀
                                            if (Pro.Intebal_Ct == 30 + Pro.Rnd) { Game.RData = Game.Data[2]; Game.R = true; }          //후킹       
                                            if (Pro.Intebal_Ct == 40) { jgMain.VideoTitleStart(0, false); }               //2000  B7,c1,b5
                                            if (Pro.Intebal_Ct == 40 + Pro.Rnd) { Game.RData = Game.Data[1]; Game.R = true; }          //후킹 
                                            if (Pro.Intebal_Ct == 50) { jgMain.VideoTitleStart(2, false); }               //13000  B7,c3,b5  
                                            if (Pro.Intebal_Ct >= 60) { Pro.UserHit = Game.Data[0]; Pro.HitStart = true; } break; //60

                                }
                            }
                            else
                            {
                                // On the dragon path without Mode, the walk ascends: tier 0 shows
                                // Data[0] to Data[3] and ends on Data[4], and tiers 1 and 2 show
                                // Data[0] to Data[4] and end on Data[5].
                                switch (Pro.EventTp)
                                {
                                    case 0: //*화면 상태만 변경  
                                            if (Pro.Intebal_Ct == 1) { Game.RData = Game.Data[0]; Game.R = true; }          //후킹        
                                            if (Pro.Intebal_Ct == 10) jgMain.SmallFishStart();                      //섬멸어 10 
                                            if (Pro.Intebal_Ct == 10 + Pro.Rnd) { Game.RData = Game.Data[1]; Game.R = true; }          //후킹      
                                            if (Pro.Intebal_Ct == 20) jgMain.SmallFishStart();                      //섬멸어 10 
                                            if (Pro.Intebal_Ct == 20 + Pro.Rnd) { Game.RData = Game.Data[2]; Game.R = true; }          //후킹           
                                            if (Pro.Intebal_Ct == 30) jgMain.SmallFishStart();                      //섬멸어 10
                                            if (Pro.Intebal_Ct == 35) jgMain.DolphinGroupStart();                   //돌고래 떼 타이틀
                                            if (Pro.Intebal_Ct == 30 + Pro.Rnd) { Game.RData = Game.Data[3]; Game.R = true; }          //후킹
                                            if (Pro.Intebal_Ct == 40) { jgMain.VideoTitleStart(0, false); }               //2000  B7,c1,b5
                                            // The end tick for tier 0 is 50, so Data[4] becomes
                                            // UserHit on every call from 50 on.
                                            if (Pro.Intebal_Ct >= 50) { Pro.UserHit = Game.Data[4]; Pro.HitStart = true; } break; //50
                                    case 1: //*화면 상태만 변경  
                                            if (Pro.Intebal_Ct == 1) { Game.RData = Game.Data[0]; Game.R = true; }          //후킹 
                                            if (Pro.Intebal_Ct == 10) jgMain.SmallFishStart();                      //섬멸어 10 
                                            if (Pro.Intebal_Ct == 10 + Pro.Rnd) { Game.RData = Game.Data[1]; Game.R = true; }          //후킹  
                                            if (Pro.Intebal_Ct == 20) jgMain.SmallFishStart();                      //섬멸어 10      
                                            if (Pro.Intebal_Ct == 20 + Pro.Rnd) { Game.RData = Game.Data[2]; Game.R = true; }          //후킹            
                                            if (Pro.Intebal_Ct == 30) jgMain.SmallFishStart();                      //섬멸어 10
                                            if (Pro.Intebal_Ct == 35) jgMain.DolphinGroupStart();                   //돌고래 떼 타이틀
                                            if (Pro.Intebal_Ct == 30 + Pro.Rnd) { Game.RData = Game.Data[3]; Game.R = true; }          //후킹
                                            if (Pro.Intebal_Ct == 40) { jgMain.VideoTitleStart(0, false); }               //2000  B7,c1,b5
                                            if (Pro.Intebal_Ct == 40 + Pro.Rnd) { Game.RData = Game.Data[4]; Game.R = true; }          //후킹 
                                            if (Pro.Intebal_Ct == 50) { jgMain.VideoTitleStart(1, false); }               //12000  B7,c2,b5
                                            // Tier 1 ends at 60 on Data[5], after both title calls
                                            // have fired.
                                            if (Pro.Intebal_Ct >= 60) { Pro.UserHit = Game.Data[5]; Pro.HitStart = true; } break; //60
                                    case 2: //*화면 상태만 변경  
                                          if (Pro.Intebal_Ct == 1) { Game.RData = Game.Data[0]; Game.R = true; }          //후킹   
                                            if (Pro.Intebal_Ct == 10) jgMain.SmallFishStart();                      //섬멸어 10   
                                            if (Pro.Intebal_Ct == 10 + Pro.Rnd) { Game.RData = Game.Data[1]; Game.R = true; }          //후킹   
                                            if (Pro.Intebal_Ct == 20) jgMain.SmallFishStart();                      //섬멸어 10     
                                            if (Pro.Intebal_Ct == 20 + Pro.Rnd) { Game.RData = Game.Data[2]; Game.R = true; }          //후킹       
                                            if (Pro.Intebal_Ct == 30) jgMain.SmallFishStart();                      //섬멸어 10
                                            if (Pro.Intebal_Ct == 35) jgMain.DolphinGroupStart();                   //돌고래 떼 타이틀
                                            if (Pro.Intebal_Ct == 30 + Pro.Rnd) { Game.RData = Game.Data[3]; Game.R = true; }          //후킹   
                                            if (Pro.Intebal_Ct == 40) { jgMain.VideoTitleStart(0, false); }               //2000  B7,c1,b5
                                            if (Pro.Intebal_Ct == 40 + Pro.Rnd) { Game.RData = Game.Data[4]; Game.R = true; }          //후킹 
                                            if (Pro.Intebal_Ct == 50) { jgMain.VideoTitleStart(2, false); }               //13000  B7,c3,b5  
                                            // This is the same result as tier 1; only the title
                                            // index at tick 50 differs.
                                            if (Pro.Intebal_Ct >= 60) { Pro.UserHit = Game.Data[5]; Pro.HitStart = true; } break; //60


                                }
                            }

                    }

            // EventMode 1 ends here.
            break;

            // EventMode 2 writes no RData, calls no GameHit and leaves UserHit unchanged. It plays
            // only the effect schedule and then sets HitStart, so Game.Data and Game.R are not
            // touched here.
            case 2: //일방 잭팟

                    if (!Pro.DragonStart)
                    {
                        if (Pro.Event)
                        {
                            // With Event set, each tier again fires only its own effect at 10 ×
                            // EventTp before ending 10 ticks later.
                            switch (Pro.EventTp) //4~6
                            {
                                // Tier 0 sets HitStart at tick 10 only, using == here as in every
                                // other branch's tier 0.
                                case 0: if (Pro.Intebal_Ct == 10) Pro.HitStart = true; break; // 일반 최대 잭팟
                                case 1:
                                        if (Pro.Intebal_Ct == 10) jgMain.BigDropStart();      //10
                                        // From tick 20 on, each call sets HitStart again, with no
                                        // other side effect.
                                        if (Pro.Intebal_Ct >= 20) Pro.HitStart = true; break; //20
                                case 2:
                                        if (Pro.Intebal_Ct == 20) jgMain.WaterDropStart();     //10*2
                                        if (Pro.Intebal_Ct >= 30) Pro.HitStart = true; break; //30
                                case 3:
                                        if (Pro.Intebal_Ct == 30) jgMain.ShipStart();          //10*3
                                        if (Pro.Intebal_Ct >= 40) Pro.HitStart = true; break; //40
                                case 4:
                                        if (Pro.Intebal_Ct == 40) jgMain.FishGroupStart();     //10*4
                                        if (Pro.Intebal_Ct >= 50) Pro.HitStart = true; break; //50
                                case 5:
                                        if (Pro.Intebal_Ct == 50) jgMain.RayFishStart();       //10*5
                                        if (Pro.Intebal_Ct >= 60) Pro.HitStart = true; break; //60
                                case 6:
                                        // The Event branch uses volume 0.7 before SharkStart, as
                                        // in EventModes 0 and 1.
                                        if (Pro.Intebal_Ct == 60) {sJackpot_5.Source.volume = 0.7f; jgMain.SharkStart(); }    //10*6
                                        if (Pro.Intebal_Ct >= 70) Pro.HitStart = true; break; //70

                            }


                        }
                        else // 보너스게임 미발동 확율 97퍼
                        {
                            // Without Event, the ladder is cumulative, exactly as in the EventMode
                            // 0 no-Event branch but without the GameHit and UserHit steps.
                            switch (Pro.EventTp)
                            {
                                case 0: if (Pro.Intebal_Ct == 10) Pro.HitStart = true; break; // 일반 최대 잭팟
                                case 1:
                                        if (Pro.Intebal_Ct == 10) jgMain.BigDropStart();      //10
                                        if (Pro.Intebal_Ct >= 20) Pro.HitStart = true; break; //20
                                case 2:
                                        if (Pro.Intebal_Ct == 10) jgMain.BigDropStart();      //10
                                        if (Pro.Intebal_Ct == 20) jgMain.WaterDropStart();     //10*2
                                        if (Pro.Intebal_Ct >= 30) Pro.HitStart = true; break; //30
                                case 3:
                                        if (Pro.Intebal_Ct == 10) jgMain.BigDropStart();      //10
                                        if (Pro.Intebal_Ct == 20) jgMain.WaterDropStart();     //10*2
                                        if (Pro.Intebal_Ct == 30) jgMain.ShipStart();          //10*3
                                        // For example, tier 3 fires BigDrop at 10, WaterDrop at 20
                                        // and Ship at 30, and sets HitStart from 40 on.
                                        if (Pro.Intebal_Ct >= 40) Pro.HitStart = true; break; //40
                                case 4:
                                        if (Pro.Intebal_Ct == 10) jgMain.BigDropStart();       //10
                                        if (Pro.Intebal_Ct == 20) jgMain.WaterDropStart();     //10*2
                                        if (Pro.Intebal_Ct == 30) jgMain.ShipStart();          //10*3
                                        if (Pro.Intebal_Ct == 40) jgMain.FishGroupStart();     //10*4
                                        if (Pro.Intebal_Ct >= 50) Pro.HitStart = true; break; //50
                                case 5:
                                        if (Pro.Intebal_Ct == 10) jgMain.BigDropStart();      //10
                                        if (Pro.Intebal_Ct == 20) jgMain.WaterDropStart();     //10*2
                                        if (Pro.Intebal_Ct == 30) jgMain.ShipStart();          //10*3
                                        if (Pro.Intebal_Ct == 40) jgMain.FishGroupStart();     //10*4
                                        if (Pro.Intebal_Ct == 50) jgMain.RayFishStart();       //10*5
                                        if (Pro.Intebal_Ct >= 60) Pro.HitStart = true; break; //60
                                case 6:
                                        if (Pro.Intebal_Ct == 10) jgMain.BigDropStart();       //10
                                        if (Pro.Intebal_Ct == 20) jgMain.WaterDropStart();     //10*2
                                        if (Pro.Intebal_Ct == 30) jgMain.ShipStart();          //10*3
                                        if (Pro.Intebal_Ct == 40) jgMain.FishGroupStart();     //10*4
                                        if (Pro.Intebal_Ct == 50) jgMain.RayFishStart();       //10*5
                                        // The volume is set to 1 on this no-Event path.
                                        if (Pro.Intebal_Ct == 60) {sJackpot_5.Source.volume = 1; jgMain.SharkStart(); }    //10*6
                                        if (Pro.Intebal_Ct >= 70) Pro.HitStart = true; break; //70

                            }

                        }
                    }
                    else
                    {
                            //용 타임 발동 확율에 당첨됐을 때 
                            switch (Pro.EventTp)
                            {
                                // The dragon schedule is the same as in EventMode 0, without the
                                // tick-1 RData seeding and the GameHit step: three SmallFish
                                // calls, Dolphin at 35, the first title at 40, and the end at 50.
                                case 0: 
                                        if (Pro.Intebal_Ct == 10) jgMain.SmallFishStart();                      //섬멸어 10    
                                        if (Pro.Intebal_Ct == 20) jgMain.SmallFishStart();                      //섬멸어 10   
                                        if (Pro.Intebal_Ct == 30) jgMain.SmallFishStart();                      //섬멸어 10
                                        if (Pro.Intebal_Ct == 35) jgMain.DolphinGroupStart();                   //돌고래 떼 타이틀
                                        if (Pro.Intebal_Ct == 40) { jgMain.VideoTitleStart(0, false); }                //2000  B7,c1,b5
                                        if (Pro.Intebal_Ct >= 50) Pro.HitStart = true; break; //50
                                // Tier 1 adds VideoTitleStart(1, false) at 50 and ends at 60.
                                case 1:
                                        if (Pro.Intebal_Ct == 10) jgMain.SmallFishStart();                      //섬멸어 10  
                                        if (Pro.Intebal_Ct == 20) jgMain.SmallFishStart();                      //섬멸어 10
                                        if (Pro.Intebal_Ct == 30) jgMain.SmallFishStart();                      //섬멸어 10
                                        if (Pro.Intebal_Ct == 35) jgMain.DolphinGroupStart();                   //돌고래 떼 타이틀
                                        if (Pro.Intebal_Ct == 40) { jgMain.VideoTitleStart(0, false); }                //2000  B7,c1,b5
                                        if (Pro.Intebal_Ct == 50) { jgMain.VideoTitleStart(1, false); }                //12000 B7,c2,b5                               
                                        if (Pro.Intebal_Ct >= 60) Pro.HitStart = true; break; //60
                                // Tier 2 mirrors tier 1 with title index 2 at tick 50.
                                case 2:
                                        if (Pro.Intebal_Ct == 10) jgMain.SmallFishStart();                      //섬멸어 10 
                                        if (Pro.Intebal_Ct == 20) jgMain.SmallFishStart();                      //섬멸어 10
                                        if (Pro.Intebal_Ct == 30) jgMain.SmallFishStart();                      //섬멸어 10
                                        if (Pro.Intebal_Ct == 35) jgMain.DolphinGroupStart();                   //돌고래 떼 타이틀
                                        if (Pro.Intebal_Ct == 40) { jgMain.VideoTitleStart(0, false); }                //2000  B7,c1,b5
                                        if (Pro.Intebal_Ct == 50) { jgMain.VideoTitleStart(2, false); }                //13000 B7,c3,b5  
                                        if (Pro.Intebal_Ct >= 60) Pro.HitStart = true; break; //60
                            }

                    }

            // After this switch, any EventMode value other than 0, 1 or 2 has done nothing on this
            // call except advance Pro.Intebal_Ct.
            break;


        }
    }//각판 변경 체크 

    // Use this for initialization
    void Start () {
        
    }
	
	// Update is called once per frame
	void Update () {
       
    }



}
