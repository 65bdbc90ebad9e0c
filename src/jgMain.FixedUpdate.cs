/*
 * Runs once per fixed step and plays one spin of a four-reel slot game as a state machine on
 * Game.Tp, followed by background and title motion, scene animations, credit-to-spin conversion
 * and the start key. A spin begins when the start key block takes one spin and sets Game.Tp to
 * START. The states then wait for every reel to stop, pay from the Pay tables scaled by
 * Game.Fever, record the win in a ten-place ranking, play the hit effect and sound, count
 * Score.Win into Score.Gift and restore the reel alphas. Each state that counts Game.Timer is
 * entered with it at 0. Everything after the state machine runs on every step, whether or not a
 * spin is in progress.
 */
using UnityEngine;

[RequireComponent(typeof(AudioSource))]
public partial class jgMain : MonoBehaviour
{
    /// <summary>
    /// Unity calls this on every fixed step, so every counter here counts physics steps, not
    /// rendered frames or seconds: Game.Timer, Title.Timer, WinCoin.Timer, Game.SpinTimer and
    /// IOKey.Timer. At Unity's default fixed timestep of 0.02 s, 50 steps make one second, so the
    /// 1920-step limit in HIT_0 is about 38 s and the 1800-step title timer about 36 s. Changing
    /// the fixed timestep in the project settings stretches or shortens all of these waits
    /// together, but not the video title wait, which is kept in seconds.
    /// </summary>
    private void FixedUpdate()
    {
        // jgFrame.Timer rises by one on every step, before the Game.Start test, so it keeps
        // counting while no spin is running.
        jgFrame.Timer++;

        // The state machine runs only while Game.Start is true. The start key block sets
        // Game.Start and Game.Tp = START together, and END_1 clears Game.Start, so whatever
        // Game.Tp holds while Game.Start is false is left over from the last spin.
        if (Game.Start == true)
        {
            // Only one case runs per step, so each change of Game.Tp takes effect on the next
            // step. The order is START, SELECT_START, SELECT_0, then HIT_START, HIT_0, HIT_1 and
            // HIT_2 for a paying spin or straight to END for no hit, then END, END_0 when
            // Pro.HitStart is set, END_1, and finally END_2, where the spin rests.
            switch (Game.Tp)
            {
                case GameState.START:
                    {
                        // Each reel whose Sh flag is still true gets its own jqReelMove call on this
                        // pass. Reels are handled one by one, so each can stop at a different time.
                        if (ReelData.Sh[0] == true)
                        {
                            jqReelMove(0);
                        }
                        if (ReelData.Sh[1] == true)
                        {
                            jqReelMove(1);
                        }
                        if (ReelData.Sh[2] == true)
                        {
                            jqReelMove(2);
                        }
                        if (ReelData.Sh[3] == true)
                        {
                            jqReelMove(3);
                        }

                        // Only when all four Sh flags read false does the spin move on. Nothing in
                        // this method sets them false, so START repeats on every step until the
                        // reel movement code has cleared each one.
                        if (ReelData.Sh[0] == false && ReelData.Sh[1] == false && ReelData.Sh[2] == false && ReelData.Sh[3] == false)
                        {
                            // The reel start sound is turned off only once every reel has stopped.
                            // Looping is switched off before Stop, and the isPlaying test leaves
                            // alone a sound that has already ended.
                            if (sReelStart.Source.isPlaying)
                            {
                                sReelStart.Source.loop = false;
                                sReelStart.Source.Stop();
                            }
                            
                            // Game.Timer is zeroed here because SELECT_START counts it up from
                            // zero.
                            Game.Timer = 0;
                            Game.Tp = GameState.SELECT_START;
                        }
                    }
                    break;

                case GameState.SELECT_START:
                    {
                        // Game.Timer rises once per step and the test is > 5, so SELECT_0 is
                        // entered on the sixth step spent in this state.
                        Game.Timer++;

                        if (Game.Timer > 5)
                        {
                            Game.Timer = 0;
                            Game.Tp = GameState.SELECT_0;
                        }
                    }
                    break;

                case GameState.SELECT_0:
                    {
                        // ReelType.NO_HIT skips the payout, the ranking and the hit effects and
                        // goes straight to END, which still restores every reel alpha.
                        if (Reel.Type != ReelType.NO_HIT)
                        {
                            // Reel.Pos == 1 selects the Pay table and any other Pos selects the S_
                            // table. Either way the payout is the table value times Game.Fever +
                            // 1: Fever 0 pays the table value as it is, and Fever 2 pays three
                            // times it. With a table value of 200 and Fever 1, Score.Win becomes
                            // 400.
                            if (Reel.Pos == 1)
                            {
                                // Position 1 uses the higher table. At every other position each
                                // type pays the S_ amount, half of this. Types 1 to 11 set
                                // Reel.Side to false, and types 30 to 40 and 50 set it to true. Any
                                // other non-zero type leaves Score.Win and Reel.Side as they were
                                // from the last hit.
                                switch (Reel.Type)
                                {
                                    // Each case sets Score.Win and Reel.Side together, so the Side
                                    // read in HIT_START comes from the same case that set the
                                    // payout.
                                    case ReelType.THREE_JOKER:
                                        {
                                            Score.Win = Pay.THREE_JOKER * (Game.Fever + 1);
                                            Reel.Side = false;
                                        }
                                        break;

                                    case ReelType.THREE_BAR3:
                                        {
                                            Score.Win = Pay.THREE_BAR3 * (Game.Fever + 1);
                                            Reel.Side = false;
                                        }
                                        break;

                                    case ReelType.THREE_BAR2:
                                        {
                                            Score.Win = Pay.THREE_BAR2 * (Game.Fever + 1);
                                            Reel.Side = false;
                                        }
                                        break;

                                    case ReelType.THREE_BAR1:
                                        {
                                            Score.Win = Pay.THREE_BAR1 * (Game.Fever + 1);
                                            Reel.Side = false;
                                        }
                                        break;

                                    case ReelType.THREE_SEVEN:
                                        {
                                            Score.Win = Pay.THREE_SEVEN * (Game.Fever + 1);
                                            Reel.Side = false;
                                        }
                                        break;

                                    case ReelType.THREE_TARGET:
                                        {
                                            Score.Win = Pay.THREE_TARGET * (Game.Fever + 1);
                                            Reel.Side = false;
                                        }
                                        break;

                                    case ReelType.THREE_STAR:
                                        {
                                            Score.Win = Pay.THREE_STAR * (Game.Fever + 1);
                                            Reel.Side = false;
                                        }
                                        break;

                                    case ReelType.THREE_BELL:
                                        {
                                            Score.Win = Pay.THREE_BELL * (Game.Fever + 1);
                                            Reel.Side = false;
                                        }
                                        break;

                                    case ReelType.THREE_FISH:
                                        {
                                            Score.Win = Pay.THREE_FISH * (Game.Fever + 1);
                                            Reel.Side = false;
                                        }
                                        break;

                                    case ReelType.THREE_STARFISH:
                                        {
                                            Score.Win = Pay.THREE_STARFISH * (Game.Fever + 1);
                                            Reel.Side = false;
                                        }
                                        break;

                                    case ReelType.THREE_FISHING:
                                        {
                                            Score.Win = Pay.THREE_FISHING * (Game.Fever + 1);
                                            Reel.Side = false;
                                        }
                                        break;

                                    case ReelType.FOUR_JOKER:
                                        {
                                            Score.Win = Pay.FOUR_JOKER * (Game.Fever + 1);
                                            Reel.Side = true;
                                        }
                                        break;

                                    case ReelType.FOUR_BAR3:
                                        {
                                            Score.Win = Pay.FOUR_BAR3 * (Game.Fever + 1);
                                            Reel.Side = true;
                                        }
                                        break;

                                    case ReelType.FOUR_BAR2:
                                        {
                                            Score.Win = Pay.FOUR_BAR2 * (Game.Fever + 1);
                                            Reel.Side = true;
                                        }
                                        break;

                                    case ReelType.FOUR_BAR1:
                                        {
                                            Score.Win = Pay.FOUR_BAR1 * (Game.Fever + 1);
                                            Reel.Side = true;
                                        }
                                        break;

                                    case ReelType.FOUR_SEVEN:
                                        {
                                            Score.Win = Pay.FOUR_SEVEN * (Game.Fever + 1);
                                            Reel.Side = true;
                                        }
                                        break;

                                    case ReelType.FOUR_TARGET:
                                        {
                                            Score.Win = Pay.FOUR_TARGET * (Game.Fever + 1);
                                            Reel.Side = true;
                                        }
                                        break;

                                    case ReelType.FOUR_STAR:
                                        {
                                            Score.Win = Pay.FOUR_STAR * (Game.Fever + 1);
                                            Reel.Side = true;
                                        }
                                        break;

                                    case ReelType.FOUR_BELL:
                                        {
                                            Score.Win = Pay.FOUR_BELL * (Game.Fever + 1);
                                            Reel.Side = true;
                                        }
                                        break;

                                    case ReelType.FOUR_FISH:
                                        {
                                            Score.Win = Pay.FOUR_FISH * (Game.Fever + 1);
                                            Reel.Side = true;
                                        }
                                        break;

                                    case ReelType.FOUR_STARFISH:
                                        {
                                            Score.Win = Pay.FOUR_STARFISH * (Game.Fever + 1);
                                            Reel.Side = true;
                                        }
                                        break;

                                    case ReelType.FOUR_FISHING:
                                        {
                                            Score.Win = Pay.FOUR_FISHING * (Game.Fever + 1);
                                            Reel.Side = true;
                                        }
                                        break;

                                    case ReelType.BAR_CHANCE:
                                        {
                                            Score.Win = Pay.BAR_CHANCE * (Game.Fever + 1);
                                            Reel.Side = true;
                                        }
                                        break;
                                }
                            }
                            else
                            {
                                // This switch matches the Pos 1 switch case for case, using the S_
                                // entries. A new ReelType needs a case in both switches, or it
                                // pays at one position and not at the other.
                                switch (Reel.Type)
                                {
                                    case ReelType.THREE_JOKER:
                                        {
                                            Score.Win = Pay.S_THREE_JOKER * (Game.Fever + 1);
                                            Reel.Side = false;
                                        }
                                        break;

                                    case ReelType.THREE_BAR3:
                                        {
                                            Score.Win = Pay.S_THREE_BAR3 * (Game.Fever + 1);
                                            Reel.Side = false;
                                        }
                                        break;

                                    case ReelType.THREE_BAR2:
                                        {
                                            Score.Win = Pay.S_THREE_BAR2 * (Game.Fever + 1);
                                            Reel.Side = false;
                                        }
                                        break;

                                    case ReelType.THREE_BAR1:
                                        {
                                            Score.Win = Pay.S_THREE_BAR1 * (Game.Fever + 1);
                                            Reel.Side = false;
                                        }
                                        break;

                                    case ReelType.THREE_SEVEN:
                                        {
                                            Score.Win = Pay.S_THREE_SEVEN * (Game.Fever + 1);
                                            Reel.Side = false;
                                        }
                                        break;

                                    case ReelType.THREE_TARGET:
                                        {
                                            Score.Win = Pay.S_THREE_TARGET * (Game.Fever + 1);
                                            Reel.Side = false;
                                        }
                                        break;

                                    case ReelType.THREE_STAR:
                                        {
                                            Score.Win = Pay.S_THREE_STAR * (Game.Fever + 1);
                                            Reel.Side = false;
                                        }
                                        break;

                                    case ReelType.THREE_BELL:
                                        {
                                            Score.Win = Pay.S_THREE_BELL * (Game.Fever + 1);
                                            Reel.Side = false;
                                        }
                                        break;

                                    case ReelType.THREE_FISH:
                                        {
                                            Score.Win = Pay.S_THREE_FISH * (Game.Fever + 1);
                                            Reel.Side = false;
                                        }
                                        break;

                                    case ReelType.THREE_STARFISH:
                                        {
                                            Score.Win = Pay.S_THREE_STARFISH * (Game.Fever + 1);
                                            Reel.Side = false;
                                        }
                                        break;

                                    case ReelType.THREE_FISHING:
                                        {
                                            Score.Win = Pay.S_THREE_FISHING * (Game.Fever + 1);
                                            Reel.Side = false;
                                        }
                                        break;

                                    case ReelType.FOUR_JOKER:
                                        {
                                            Score.Win = Pay.S_FOUR_JOKER * (Game.Fever + 1);
                                            Reel.Side = true;
                                        }
                                        break;

                                    case ReelType.FOUR_BAR3:
                                        {
                                            Score.Win = Pay.S_FOUR_BAR3 * (Game.Fever + 1);
                                            Reel.Side = true;
                                        }
                                        break;

                                    case ReelType.FOUR_BAR2:
                                        {
                                            Score.Win = Pay.S_FOUR_BAR2 * (Game.Fever + 1);
                                            Reel.Side = true;
                                        }
                                        break;

                                    case ReelType.FOUR_BAR1:
                                        {
                                            Score.Win = Pay.S_FOUR_BAR1 * (Game.Fever + 1);
                                            Reel.Side = true;
                                        }
                                        break;

                                    case ReelType.FOUR_SEVEN:
                                        {
                                            Score.Win = Pay.S_FOUR_SEVEN * (Game.Fever + 1);
                                            Reel.Side = true;
                                        }
                                        break;

                                    case ReelType.FOUR_TARGET:
                                        {
                                            Score.Win = Pay.S_FOUR_TARGET * (Game.Fever + 1);
                                            Reel.Side = true;
                                        }
                                        break;

                                    case ReelType.FOUR_STAR:
                                        {
                                            Score.Win = Pay.S_FOUR_STAR * (Game.Fever + 1);
                                            Reel.Side = true;
                                        }
                                        break;

                                    case ReelType.FOUR_BELL:
                                        {
                                            Score.Win = Pay.S_FOUR_BELL * (Game.Fever + 1);
                                            Reel.Side = true;
                                        }
                                        break;

                                    case ReelType.FOUR_FISH:
                                        {
                                            Score.Win = Pay.S_FOUR_FISH * (Game.Fever + 1);
                                            Reel.Side = true;
                                        }
                                        break;

                                    case ReelType.FOUR_STARFISH:
                                        {
                                            Score.Win = Pay.S_FOUR_STARFISH * (Game.Fever + 1);
                                            Reel.Side = true;
                                        }
                                        break;

                                    case ReelType.FOUR_FISHING:
                                        {
                                            Score.Win = Pay.S_FOUR_FISHING * (Game.Fever + 1);
                                            Reel.Side = true;
                                        }
                                        break;

                                    case ReelType.BAR_CHANCE:
                                        {
                                            Score.Win = Pay.S_BAR_CHANCE * (Game.Fever + 1);
                                            Reel.Side = true;
                                        }
                                        break;
                                }
                            }

                            // Ranking.Data holds the win just paid, and Ranking.Total keeps a
                            // running sum of every win recorded here. They are set before HIT_1
                            // counts Score.Win down to zero, so the ranking and the totals see the
                            // full amount.
                            Ranking.Data = Score.Win;
                            Ranking.Total += Score.Win;

                            // Ranking.Value is kept in descending order, with Value[0] the
                            // largest. The first index whose entry the new win reaches takes the
                            // win, every entry below it moves one place down, and the old Value[9]
                            // is dropped. Because the test is >=, a tie goes above the equal
                            // entry. Example: with Value starting 500, 400, 300 and a win of 350,
                            // the tests fail at 0 and 1 and pass at 2. So 350 goes to Value[2],
                            // 300 moves to Value[3], and the old last entry is lost. A win below
                            // Value[9] changes nothing.
                            if (Ranking.Data >= Ranking.Value[0])
                            {
                                // The copies run from index 9 upward, so each entry is read before
                                // it is overwritten. Done in the opposite order, one value would
                                // be copied down the whole rest of the list.
                                Ranking.Value[9] = Ranking.Value[8];
                                Ranking.Value[8] = Ranking.Value[7];
                                Ranking.Value[7] = Ranking.Value[6];
                                Ranking.Value[6] = Ranking.Value[5];
                                Ranking.Value[5] = Ranking.Value[4];
                                Ranking.Value[4] = Ranking.Value[3];
                                Ranking.Value[3] = Ranking.Value[2];
                                Ranking.Value[2] = Ranking.Value[1];
                                Ranking.Value[1] = Ranking.Value[0];
                                Ranking.Value[0] = Ranking.Data;
                            }
                            else if (Ranking.Data >= Ranking.Value[1])
                            {
                                Ranking.Value[9] = Ranking.Value[8];
                                Ranking.Value[8] = Ranking.Value[7];
                                Ranking.Value[7] = Ranking.Value[6];
                                Ranking.Value[6] = Ranking.Value[5];
                                Ranking.Value[5] = Ranking.Value[4];
                                Ranking.Value[4] = Ranking.Value[3];
                                Ranking.Value[3] = Ranking.Value[2];
                                Ranking.Value[2] = Ranking.Value[1];
                                Ranking.Value[1] = Ranking.Data;
                            }
                            else if (Ranking.Data >= Ranking.Value[2])
                            {
                                Ranking.Value[9] = Ranking.Value[8];
                                Ranking.Value[8] = Ranking.Value[7];
                                Ranking.Value[7] = Ranking.Value[6];
                                Ranking.Value[6] = Ranking.Value[5];
                                Ranking.Value[5] = Ranking.Value[4];
                                Ranking.Value[4] = Ranking.Value[3];
                                Ranking.Value[3] = Ranking.Value[2];
                                Ranking.Value[2] = Ranking.Data;
                            }
                            else if (Ranking.Data >= Ranking.Value[3])
                            {
                                Ranking.Value[9] = Ranking.Value[8];
                                Ranking.Value[8] = Ranking.Value[7];
                                Ranking.Value[7] = Ranking.Value[6];
                                Ranking.Value[6] = Ranking.Value[5];
                                Ranking.Value[5] = Ranking.Value[4];
                                Ranking.Value[4] = Ranking.Value[3];
                                Ranking.Value[3] = Ranking.Data;
                            }
                            else if (Ranking.Data >= Ranking.Value[4])
                            {
                                Ranking.Value[9] = Ranking.Value[8];
                                Ranking.Value[8] = Ranking.Value[7];
                                Ranking.Value[7] = Ranking.Value[6];
                                Ranking.Value[6] = Ranking.Value[5];
                                Ranking.Value[5] = Ranking.Value[4];
                                Ranking.Value[4] = Ranking.Data;
                            }
                            else if (Ranking.Data >= Ranking.Value[5])
                            {
                                Ranking.Value[9] = Ranking.Value[8];
                                Ranking.Value[8] = Ranking.Value[7];
                                Ranking.Value[7] = Ranking.Value[6];
                                Ranking.Value[6] = Ranking.Value[5];
                                Ranking.Value[5] = Ranking.Data;
                            }
                            else if (Ranking.Data >= Ranking.Value[6])
                            {
                                Ranking.Value[9] = Ranking.Value[8];
                                Ranking.Value[8] = Ranking.Value[7];
                                Ranking.Value[7] = Ranking.Value[6];
                                Ranking.Value[6] = Ranking.Data;
                            }
                            else if (Ranking.Data >= Ranking.Value[7])
                            {
                                Ranking.Value[9] = Ranking.Value[8];
                                Ranking.Value[8] = Ranking.Value[7];
                                Ranking.Value[7] = Ranking.Data;
                            }
                            else if (Ranking.Data >= Ranking.Value[8])
                            {
                                Ranking.Value[9] = Ranking.Value[8];
                                Ranking.Value[8] = Ranking.Data;
                            }
                            else if (Ranking.Data >= Ranking.Value[9])
                            {
                                Ranking.Value[9] = Ranking.Data;
                            }

                            // TotalGift and AllTotalGift take the whole win now, not as HIT_1
                            // counts it. ScoreSave runs straight away, so the stored totals
                            // already include this win while the countup is still running.
                            Score.TotalGift += Score.Win;
                            Score.AllTotalGift += Score.Win;
                            ScoreSave();

                            // The hit line starts with Pos % 3, the same index HIT_START uses for
                            // the alpha and Reel.Num lookups. Pos 4, for example, gives 1 in all
                            // three places.
                            jqHitLineStart(Reel.Pos % 3);
                            Game.Tp = GameState.HIT_START;
                        }
                        else
                        {
                            Game.Tp = GameState.END;
                        }
                    }
                    break;

                case GameState.HIT_START:
                    {
                        // On a step where HitLine.Sh is true, HIT_START does nothing, so the state
                        // waits here until HitLine.Sh reads false.
                        if (HitLine.Sh == false)
                        {
                            // This dims every row except the winning symbols in the chosen column,
                            // by setting their alpha to 0. When Reel.Side is false, row 0 stays
                            // lit as well as row 1; when it is true, only row 1 stays lit. The
                            // next lines (jqHitReelStart, jqJackpotReelStart) read row 1, so that
                            // row must be left untouched.
                            if (Reel.Side == false)
                            {
                                // With Side false, entries [1, Pos % 3] to [3, Pos % 3] drop to 0
                                // and entry [0, Pos % 3] keeps its alpha. Pos 5, for example,
                                // picks index 2 and clears Alpha[1,2], Alpha[2,2] and Alpha[3,2].
                                // Alpha here is on a 0 to 255 scale, since HIT_2 and END put it
                                // back to 255f.
                                switch (Reel.Pos % 3)
                                {
                                    case 0:
                                        {
                                            Reel.Alpha[1, 0] = 0f;
                                            Reel.Alpha[2, 0] = 0f;
                                            Reel.Alpha[3, 0] = 0f;
                                        }
                                        break;

                                    case 1:
                                        {
                                            Reel.Alpha[1, 1] = 0f;
                                            Reel.Alpha[2, 1] = 0f;
                                            Reel.Alpha[3, 1] = 0f;
                                        }
                                        break;

                                    case 2:
                                        {
                                            Reel.Alpha[1, 2] = 0f;
                                            Reel.Alpha[2, 2] = 0f;
                                            Reel.Alpha[3, 2] = 0f;
                                        }
                                        break;
                                }
                            }
                            else
                            {
                                // With Side true, all four entries [0..3, Pos % 3] drop to 0,
                                // index 0 included.
                                switch (Reel.Pos % 3)
                                {
                                    case 0:
                                        {
                                            Reel.Alpha[0, 0] = 0f;
                                            Reel.Alpha[1, 0] = 0f;
                                            Reel.Alpha[2, 0] = 0f;
                                            Reel.Alpha[3, 0] = 0f;
                                        }
                                        break;

                                    case 1:
                                        {
                                            Reel.Alpha[0, 1] = 0f;
                                            Reel.Alpha[1, 1] = 0f;
                                            Reel.Alpha[2, 1] = 0f;
                                            Reel.Alpha[3, 1] = 0f;
                                        }
                                        break;

                                    case 2:
                                        {
                                            Reel.Alpha[0, 2] = 0f;
                                            Reel.Alpha[1, 2] = 0f;
                                            Reel.Alpha[2, 2] = 0f;
                                            Reel.Alpha[3, 2] = 0f;
                                        }
                                        break;
                                }
                            }

                            // The hit reel and the jackpot reel both start from the symbol number
                            // in Reel.Num[1, Pos % 3], using the same second index as the alpha
                            // switch above.
                            switch (Reel.Pos % 3)
                            {
                                case 0:
                                    {
                                        jqHitReelStart(Reel.Num[1, 0]);

                                        jqJackpotReelStart(Reel.Num[1, 0]);
                                    }
                                    break;

                                case 1:
                                    {
                                        jqHitReelStart(Reel.Num[1, 1]);

                                        jqJackpotReelStart(Reel.Num[1, 1]);
                                    }
                                    break;

                                case 2:
                                    {
                                        jqHitReelStart(Reel.Num[1, 2]);

                                        jqJackpotReelStart(Reel.Num[1, 2]);
                                    }
                                    break;
                            }

                            // Each paying type here starts one effect and one sound. A THREE_ type
                            // and its FOUR_ match use the same effect index and clip. Effect 7 is
                            // shared by BAR1 and BELL, and sHit_Big_0 by BAR1 and BAR_CHANCE.
                            // THREE_JOKER and the FISH, STARFISH and FISHING types match no case,
                            // so they start neither, and HIT_0 then follows whatever Effect.Sh
                            // reads.
                            switch (Reel.Type)
                            {
                                case ReelType.THREE_BAR3:
                                    {
                                        jqEffectStart(4);

                                        // Play is called only when the clip is not already
                                        // playing, so a repeat hit does not restart a sound that
                                        // is still going.
                                        if (sHit_Big_2.Source.isPlaying == false)
                                        {
                                            sHit_Big_2.Source.Play();
                                        }
                                    }
                                    break;

                                case ReelType.THREE_BAR2:
                                    {
                                        jqEffectStart(2);

                                        if (sHit_Big_1.Source.isPlaying == false)
                                        {
                                            sHit_Big_1.Source.Play();
                                        }
                                    }
                                    break;

                                case ReelType.THREE_BAR1:
                                    {
                                        jqEffectStart(7);

                                        if (sHit_Big_0.Source.isPlaying == false)
                                        {
                                            sHit_Big_0.Source.Play();
                                        }
                                    }
                                    break;

                                case ReelType.THREE_SEVEN:
                                    {
                                        jqEffectStart(1);

                                        if (sHit_Big_5.Source.isPlaying == false)
                                        {
                                            sHit_Big_5.Source.Play();
                                        }
                                    }
                                    break;

                                case ReelType.THREE_TARGET:
                                    {
                                        jqEffectStart(0);

                                        if (sHit_Big_3.Source.isPlaying == false)
                                        {
                                            sHit_Big_3.Source.Play();
                                        }
                                    }
                                    break;

                                case ReelType.THREE_STAR:
                                    {
                                        jqEffectStart(5);

                                        if (sHit_Big_4.Source.isPlaying == false)
                                        {
                                            sHit_Big_4.Source.Play();
                                        }
                                    }
                                    break;

                                case ReelType.THREE_BELL:
                                    {
                                        jqEffectStart(7);

                                        if (sHitBell.Source.isPlaying == false)
                                        {
                                            sHitBell.Source.Play();
                                        }
                                    }
                                    break;

                                case ReelType.FOUR_JOKER:
                                    {
                                        jqEffectStart(3);

                                        if (sHit_Big_6.Source.isPlaying == false)
                                        {
                                            sHit_Big_6.Source.Play();
                                        }
                                    }
                                    break;

                                case ReelType.FOUR_BAR3:
                                    {
                                        jqEffectStart(4);

                                        if (sHit_Big_2.Source.isPlaying == false)
                                        {
                                            sHit_Big_2.Source.Play();
                                        }
                                    }
                                    break;

                                case ReelType.FOUR_BAR2:
                                    {
                                        jqEffectStart(2);

                                        if (sHit_Big_1.Source.isPlaying == false)
                                        {
                                            sHit_Big_1.Source.Play();
                                        }
                                    }
                                    break;

                                case ReelType.FOUR_BAR1:
                                    {
                                        jqEffectStart(7);

                                        if (sHit_Big_0.Source.isPlaying == false)
                                        {
                                            sHit_Big_0.Source.Play();
                                        }
                                    }
                                    break;

                                case ReelType.FOUR_SEVEN:
                                    {
                                        jqEffectStart(1);

                                        if (sHit_Big_5.Source.isPlaying == false)
                                        {
                                            sHit_Big_5.Source.Play();
                                        }
                                    }
                                    break;

                                case ReelType.FOUR_TARGET:
                                    {
                                        jqEffectStart(0);

                                        if (sHit_Big_3.Source.isPlaying == false)
                                        {
                                            sHit_Big_3.Source.Play();
                                        }
                                    }
                                    break;

                                case ReelType.FOUR_STAR:
                                    {
                                        jqEffectStart(5);

                                        if (sHit_Big_4.Source.isPlaying == false)
                                        {
                                            sHit_Big_4.Source.Play();
                                        }
                                    }
                                    break;

                                case ReelType.FOUR_BELL:
                                    {
                                        jqEffectStart(7);

                                        if (sHitBell.Source.isPlaying == false)
                                        {
                                            sHitBell.Source.Play();
                                        }
                                    }
                                    break;

                                case ReelType.BAR_CHANCE:
                                    {
                                        jqEffectStart(6);

                                        if (sHit_Big_0.Source.isPlaying == false)
                                        {
                                            sHit_Big_0.Source.Play();
                                        }
                                    }
                                    break;
                            }

                            // Game.Timer is zeroed for HIT_0, which counts it toward the 1920-step
                            // limit.
                            Game.Timer = 0;
                            Game.Tp = GameState.HIT_0;
                        }
                    }
                    break;

                case GameState.HIT_0:
                    {
                        // Game.Timer counts only while Effect.Sh is true. If Effect.Sh reads
                        // false, even partway through the wait, the state moves on to HIT_1
                        // without waiting for the hit sounds.
                        if (Effect.Sh == true)
                        {
                            Game.Timer++;

                            // After 1920 steps in this state with Effect.Sh true, every hit clip
                            // still playing is stopped. This caps the wait even if a clip would
                            // otherwise keep sounding.
                            if (Game.Timer > 1920)
                            {
                                if (sHit_Big_0.Source.isPlaying == true)
                                {
                                    sHit_Big_0.Source.Stop();
                                }

                                if (sHit_Big_1.Source.isPlaying == true)
                                {
                                    sHit_Big_1.Source.Stop();
                                }

                                if (sHit_Big_2.Source.isPlaying == true)
                                {
                                    sHit_Big_2.Source.Stop();
                                }

                                if (sHit_Big_3.Source.isPlaying == true)
                                {
                                    sHit_Big_3.Source.Stop();
                                }

                                if (sHit_Big_4.Source.isPlaying == true)
                                {
                                    sHit_Big_4.Source.Stop();
                                }

                                if (sHit_Big_5.Source.isPlaying == true)
                                {
                                    sHit_Big_5.Source.Stop();
                                }

                                if (sHit_Big_6.Source.isPlaying == true)
                                {
                                    sHit_Big_6.Source.Stop();
                                }

                                if (sHitBell.Source.isPlaying == true)
                                {
                                    sHitBell.Source.Stop();
                                }
                            }

                            // While any hit clip is still playing, the break leaves the switch
                            // before the state changes, so HIT_0 runs again on the next step. If
                            // every clip ends on its own before the 1920-step limit, the state
                            // moves on sooner.
                            if (sHit_Big_0.Source.isPlaying == true || sHit_Big_1.Source.isPlaying == true || sHit_Big_2.Source.isPlaying == true ||
                                sHit_Big_3.Source.isPlaying == true || sHit_Big_4.Source.isPlaying == true || sHit_Big_5.Source.isPlaying == true ||
                                sHit_Big_6.Source.isPlaying == true || sHitBell.Source.isPlaying == true)
                            {
                                break;
                            }

                            Game.Timer = 0;
                            Game.Tp = GameState.HIT_1;
                        }
                        else
                        {
                            // Without an active effect, HIT_0 lasts a single step.
                            Game.Timer = 0;
                            Game.Tp = GameState.HIT_1;
                        }
                    }
                    break;

                case GameState.HIT_1:
                    {
                        // HIT_1 keeps running while Score.Win is above 0. The else branch runs on
                        // the first step that finds it at 0 or below.
                        if (Score.Win > 0)
                        {
                            // The title is switched on, with its timer at 0, only when it is off,
                            // so a title already showing keeps its timer. If the countup outlasts
                            // the 1800-step title timer, the title block below turns it off, and
                            // this test turns it back on with a fresh timer on the next step.
                            if (Title.Sh == false)
                            {
                                Title.Timer = 0;
                                Title.Sh = true;
                            }

                            Game.Timer++;
                            // One chunk moves on every fifth step, because the test is Timer > 4
                            // and the timer is zeroed after each move.
                            if (Game.Timer > 4)
                            {
                                // From 1,000 up to 999,999,999, the chunk is one tenth of the
                                // smallest value in Score.Win's current band, e.g. 1,000 for
                                // values from 10,000 to 99,999. Below 1,000 it moves 10 at a time.
                                // Example: a win of 12,340 moves 1,000 ten times down to 2,340,
                                // then 100 fourteen times to 940, then 10 ninety-four times to 0,
                                // for 118 moves in all.
                                if (Score.Win > 999999999)
                                {
                                    // Each branch adds to Score.Gift exactly what it takes from
                                    // Score.Win, so Win plus Gift stays the same through the whole
                                    // countup.
                                    Score.Win -= 100000000;
                                    Score.Gift += 100000000;
                                }
                                else if (Score.Win > 99999999)
                                {
                                    Score.Win -= 10000000;
                                    Score.Gift += 10000000;
                                }
                                else if (Score.Win > 9999999)
                                {
                                    Score.Win -= 1000000;
                                    Score.Gift += 1000000;
                                }
                                else if (Score.Win > 999999)
                                {
                                    Score.Win -= 100000;
                                    Score.Gift += 100000;
                                }
                                else if (Score.Win > 99999)
                                {
                                    Score.Win -= 10000;
                                    Score.Gift += 10000;
                                }
                                else if (Score.Win > 9999)
                                {
                                    Score.Win -= 1000;
                                    Score.Gift += 1000;
                                }
                                else if (Score.Win > 999)
                                {
                                    Score.Win -= 100;
                                    Score.Gift += 100;
                                }
                                else if (Score.Win > 0)
                                {
                                    Score.Win -= 10;
                                    Score.Gift += 10;
                                }

                                Game.Timer = 0;
                            }

                            // A coin sound plays on every seventh step (WinCoin.Timer > 6) while
                            // the win is counted.
                            WinCoin.Timer++;
                            if (WinCoin.Timer > 6)
                            {
                                WinCoin.Timer = 0;
                                // WinCoin.Ct is raised before it is used and wraps from 5 back to
                                // 0, so sWinCoin.Source indices 0 to 4 take turns. A new coin
                                // sound therefore usually lands on a source other than the one
                                // just started.
                                WinCoin.Ct++;
                                if (WinCoin.Ct > 4)
                                {
                                    WinCoin.Ct = 0;
                                }

                                // Stop before Play restarts the chosen source from the beginning,
                                // even if it is still sounding from its last turn.
                                sWinCoin.Source[WinCoin.Ct].Stop();
                                sWinCoin.Source[WinCoin.Ct].Play();
                            }
                        }
                        else
                        {
                            // Score.Win is set to 0 before HIT_2, so no leftover value goes into
                            // the next spin.
                            Game.Timer = 0;
                            Score.Win = 0;
                            Game.Tp = GameState.HIT_2;
                        }
                    }
                    break;

                case GameState.HIT_2:
                    {
                        // Every entry with a first index of 0 to 3 and a second index of 0 to 10
                        // goes back to 255f. This undoes the dimming from HIT_START, which only
                        // touched second indices 0 to 2.
                        for (int i = 0; i < 11; i++)
                        {
                            Reel.Alpha[0, i] = 255f;
                            Reel.Alpha[1, i] = 255f;
                            Reel.Alpha[2, i] = 255f;
                            Reel.Alpha[3, i] = 255f;
                        }

                        // The jackpot reel, hit reel and effect are stopped here, after the
                        // countup has finished. A no-hit spin goes from SELECT_0 straight to END
                        // and never reaches these calls.
                        jqJackpotReelStop();
                        jqHitReelStop();
                        jqEffectStop();

                        Game.Tp = GameState.END;
                    }
                    break;

                case GameState.END:
                    {
                        // END repeats the full alpha reset, so the no-hit path, which skips HIT_2,
                        // also leaves every entry at 255f.
                        for (int i = 0; i < 11; i++)
                        {
                            Reel.Alpha[0, i] = 255f;
                            Reel.Alpha[1, i] = 255f;
                            Reel.Alpha[2, i] = 255f;
                            Reel.Alpha[3, i] = 255f;
                        }

                        // Game.Timer is zeroed here for END_1, either directly or after END_0,
                        // which does not touch it.
                        Game.Timer = 0;

                        // Fever.Sh is cleared at the end of each spin, whether it paid or not,
                        // since both paths pass through END.
                        Fever.Sh = false;

                        // Pro.HitStart decides whether END_0 runs before END_1; when it is false,
                        // END_1 follows at once.
                        if (Pro.HitStart == true)
                        {
                            Game.Tp = GameState.END_0;
                        }
                        else
                        {
                            Game.Tp = GameState.END_1;
                        }
                    }
                    break;

                case GameState.END_0:
                    {
                        // TableBuild runs only once Pro.Table has reached Pro.Table_Max. The Pro
                        // flags are then cleared and saved, whether or not TableBuild ran.
                        if (Pro.Table >= Pro.Table_Max)
                        {
                            TableBuild();
                        }
                        Pro.Intebal_Ct = 0;
                        Pro.Intebal_Tp = 0;
                        Pro.Hit = false;
                        Pro.Hit_Intebal = false;
                        Pro.HitStart = false;
                        // TableSave and ProSave run after TableBuild and after the Pro fields are
                        // reset, so the saved data already holds the cleared flags and any rebuilt
                        // table.
                        TableSave();
                        ProSave();

                        Game.Tp = GameState.END_1;
                    }
                    break;

                case GameState.END_1:
                    {
                        Game.Timer++;
                        // END_1 holds for 10 steps, since Timer reaches 10 on the tenth step. It
                        // then clears ReelData.Mode and Game.Start. Game.Tp is left at END_2, and
                        // because Game.Start is now false, the whole switch is skipped until the
                        // start key block begins the next spin.
                        if (Game.Timer >= 10)
                        {
                            ReelData.Mode = 0;
                            
                            Game.Timer = 0;
                            Game.Start = false;
                            Game.Tp = GameState.END_2;
                        }
                    }
                    break;
            }
        }

        //-----------------------------------------------------------------------------------
        if (VideoTitle.Sh == true)
        {
            // In FixedUpdate, Time.deltaTime returns the fixed timestep, so PlayTimer adds up
            // seconds of fixed time rather than counting steps.
            VideoTitle.PlayTimer += Time.deltaTime;
            // VideoTitle.Tp % 3 sets the wait: 21 s for 0 and 1, and 47 s for 2. Tp 4, for
            // example, gives 1 and a 21 s wait. When the wait is over, each case makes the same
            // switches: the 3D camera, four fish UI objects and three title objects go on, and the
            // video draw and player objects go off. The timer and flag are then reset, so this
            // block stops running.
            switch (VideoTitle.Tp % 3)
            {
                case 0:
                    {
                        if (VideoTitle.PlayTimer > 21f)
                        {
                            // GameObject.Find only returns active objects, so the parents
                            // UI_3DCAM, UI_FISH, MTITLE and VIDEO must be active when this runs,
                            // or Find returns null and the call after it throws. transform.Find
                            // also finds inactive children, which is how these children can be
                            // switched on from an inactive state.
                            GameObject.Find("UI_3DCAM").transform.Find("3DCAM").gameObject.SetActive(true);
                            GameObject.Find("UI_FISH").transform.Find("UI_FISH_000").gameObject.SetActive(true);
                            GameObject.Find("UI_FISH").transform.Find("UI_FISH_001").gameObject.SetActive(true);
                            GameObject.Find("UI_FISH").transform.Find("UI_FISH_002").gameObject.SetActive(true);
                            GameObject.Find("UI_FISH").transform.Find("UI_FISH_003").gameObject.SetActive(true);
                            GameObject.Find("MTITLE").transform.Find("TITLE_000").gameObject.SetActive(true);
                            GameObject.Find("MTITLE").transform.Find("TITLE_001").gameObject.SetActive(true);
                            GameObject.Find("MTITLE").transform.Find("TITLE_002").gameObject.SetActive(true);
                            GameObject.Find("VIDEO").transform.Find("VIDEO_DRAW").gameObject.SetActive(false);
                            GameObject.Find("VIDEO").transform.Find("VIDEO_PLAYER").gameObject.SetActive(false);
                            // PlayTimer is reset so that the next run of the video title counts
                            // from zero.
                            VideoTitle.PlayTimer = 0;
                            VideoTitle.Sh = false;
                        }
                    }
                    break;

                case 1:
                    {
                        // Tp % 3 of 1 uses the same 21 s wait and the same object switches as 0.
                        if (VideoTitle.PlayTimer > 21f)
                        {
                            GameObject.Find("UI_3DCAM").transform.Find("3DCAM").gameObject.SetActive(true);
                            GameObject.Find("UI_FISH").transform.Find("UI_FISH_000").gameObject.SetActive(true);
                            GameObject.Find("UI_FISH").transform.Find("UI_FISH_001").gameObject.SetActive(true);
                            GameObject.Find("UI_FISH").transform.Find("UI_FISH_002").gameObject.SetActive(true);
                            GameObject.Find("UI_FISH").transform.Find("UI_FISH_003").gameObject.SetActive(true);
                            GameObject.Find("MTITLE").transform.Find("TITLE_000").gameObject.SetActive(true);
                            GameObject.Find("MTITLE").transform.Find("TITLE_001").gameObject.SetActive(true);
                            GameObject.Find("MTITLE").transform.Find("TITLE_002").gameObject.SetActive(true);
                            GameObject.Find("VIDEO").transform.Find("VIDEO_DRAW").gameObject.SetActive(false);
                            GameObject.Find("VIDEO").transform.Find("VIDEO_PLAYER").gameObject.SetActive(false);
                            VideoTitle.PlayTimer = 0;
                            VideoTitle.Sh = false;
                        }
                    }
                    break;

                case 2:
                    {
                        // Tp % 3 of 2 waits the longer 47 s before making the same switches.
                        if (VideoTitle.PlayTimer > 47f)
                        {
                            GameObject.Find("UI_3DCAM").transform.Find("3DCAM").gameObject.SetActive(true);
                            GameObject.Find("UI_FISH").transform.Find("UI_FISH_000").gameObject.SetActive(true);
                            GameObject.Find("UI_FISH").transform.Find("UI_FISH_001").gameObject.SetActive(true);
                            GameObject.Find("UI_FISH").transform.Find("UI_FISH_002").gameObject.SetActive(true);
                            GameObject.Find("UI_FISH").transform.Find("UI_FISH_003").gameObject.SetActive(true);
                            GameObject.Find("MTITLE").transform.Find("TITLE_000").gameObject.SetActive(true);
                            GameObject.Find("MTITLE").transform.Find("TITLE_001").gameObject.SetActive(true);
                            GameObject.Find("MTITLE").transform.Find("TITLE_002").gameObject.SetActive(true);
                            GameObject.Find("VIDEO").transform.Find("VIDEO_DRAW").gameObject.SetActive(false);
                            GameObject.Find("VIDEO").transform.Find("VIDEO_PLAYER").gameObject.SetActive(false);
                            VideoTitle.PlayTimer = 0;
                            VideoTitle.Sh = false;
                        }
                    }
                    break;
            }
        }
        //-----------------------------------------------------------------------------------
        if (BackGround.Sh[0] == true)
        {
            // BackGround.y[0] moves 0.2 per step, up while Sh[0] is true and down while it is
            // false. A full sweep from -256 to 256 takes 512 / 0.2 = 2560 steps.
            BackGround.y[0] += 0.2f;
        }
        else
        {
            BackGround.y[0] -= 0.2f;
        }

        // The bound tests come after the move, so y can sit just past ±256 for one step before it
        // turns. The >= and <= tests still catch a value that float rounding has carried past the
        // bound, so the swing cannot keep going in one direction.
        if (BackGround.y[0] >= 256f)
        {
            BackGround.Sh[0] = false;
        }

        if (BackGround.y[0] <= -256f)
        {
            BackGround.Sh[0] = true;
        }
        //-----------------------------------------------------------------------------------
        if (BackGround.Sh[1] == true)
        {
            // Layer 1 uses the same bounds at 0.15 per step, about 3413 steps per sweep, so the
            // two layers drift out of phase with each other.
            BackGround.y[1] += 0.15f;
        }
        else
        {
            BackGround.y[1] -= 0.15f;
        }

        if (BackGround.y[1] >= 256f)
        {
            BackGround.Sh[1] = false;
        }

        if (BackGround.y[1] <= -256f)
        {
            BackGround.Sh[1] = true;
        }
        //-----------------------------------------------------------------------------------
        if (Title.Start == true)
        {
            // Title.y swings between the same bounds at 0.1 per step, 5120 steps per sweep. Here
            // Title.Start serves as the direction flag, with true meaning upward.
            Title.y += 0.1f;
        }
        else
        {
            Title.y -= 0.1f;
        }

        if (Title.y >= 256f)
        {
            Title.Start = false;
        }

        if (Title.y <= -256f)
        {
            Title.Start = true;
        }
        //-----------------------------------------------------------------------------------
        if (Title.Sh == true)
        {
            // While Title.Sh is true, the alpha falls by 1 per step to a floor of 120; from 255
            // that takes 135 steps. While it is false, the alpha rises by 1 per step to 255. The
            // second test in each branch also snaps a value already outside the range to the
            // limit, e.g. an alpha of 50 becomes 120 on the first step the title is shown.
            if (Title.Alpha > 120)
            {
                Title.Alpha--;
            }
            if (Title.Alpha <= 120)
            {
                Title.Alpha = 120;
            }
        }
        else
        {
            if (Title.Alpha < 255)
            {
                Title.Alpha++;
            }
            if (Title.Alpha >= 255)
            {
                Title.Alpha = 255;
            }
        }
        //---------------------------
        if (Title.Sh == true)
        {
            // Title.Timer counts only while the title is shown and hides it after 30 * 60 = 1800
            // steps, after which the block above raises the alpha back toward 255. HIT_1 sets
            // Title.Sh earlier in the same step, so on the step the title turns on, the timer
            // already moves from 0 to 1.
            Title.Timer++;
            if (Title.Timer >= 30 * 60)
            {
                Title.Timer = 0;
                Title.Sh = false;
            }
        }
        //-----------------------------------------------------------------------------------
        BigDropUpdate();
        // These scene updates, together with BigDropUpdate just before them, run on every step
        // after the state machine and title blocks, whether or not a spin is in progress.
        BigDropGroupUpdate();
        WaterDropUpdate();
        FishGRoupMove();
        RayFIshMove();
        ShipUpdate();
        SharkMove();
        SharkGroupMove();
        DolphinMove();
        SmallFishMove();
        //-----------------------------------------------------------------------------------
        if (Game.SpinToCredit == true)
        {
            // Game.SpinTimer rises on every step while SpinToCredit is set, and one conversion
            // happens on every fifth step (Timer > 4).
            Game.SpinTimer++;

            if (Game.SpinTimer > 4)
            {
                // Pro.Bet sets the credit cost of one spin: 50, 100, 200, 250 or 500 for bets 0 to
                // 4. Each conversion buys 10,000, 1,000, 100, 10 or 1 spins at that cost, taking
                // the largest batch the remaining credit can cover. A Pro.Bet outside 0 to 4
                // matches no case, so nothing is converted.
                switch (Pro.Bet)
                {
                    case 0:
                        {
                            // Example with bet 0 and 5,620 credits: the first step buys 100 spins
                            // for 5,000, leaving 620. Then 10 spins for 500 leave 120, and 1 spin
                            // twice leaves 20. The next step finds 20 below 50, saves the score
                            // and clears SpinToCredit, and the 20 credits stay in Score.Credit.
                            if (Score.Credit >= 500 * 1000)
                            {
                                Score.Spin += (10 * 1000);
                                Score.Credit -= (500 * 1000);
                            }
                            else if (Score.Credit >= 50 * 1000)
                            {
                                Score.Spin += (1 * 1000);
                                Score.Credit -= (50 * 1000);
                            }
                            else if (Score.Credit >= 5 * 1000)
                            {
                                Score.Spin += (100);
                                Score.Credit -= (5 * 1000);
                            }
                            else if (Score.Credit >= 500)
                            {
                                Score.Spin += (10);
                                Score.Credit -= (500);
                            }
                            else if (Score.Credit >= 50)
                            {
                                Score.Spin += (1);
                                Score.Credit -= (50);
                            }
                            else
                            {
                                // When the credit cannot pay for a single spin, the score is saved
                                // once and the conversion ends. No save happens on the conversion
                                // steps before this one, and the coin sound below still plays on
                                // this last step.
                                Game.SpinTimer = 0;
                                ScoreSave();
                                Game.SpinToCredit = false;
                            }

                            // SpinTimer is zeroed on every conversion step, the final one
                            // included, so the next conversion waits another five steps.
                            Game.SpinTimer = 0;

                            // Stop then Play restarts the coin clip from the beginning on each
                            // conversion step, so fast steps do not pile up overlapping copies.
                            sCoin.Source.Stop();
                            sCoin.Source.Play();
                        }
                        break;

                    case 1:
                        {
                            // Bet 1 uses the same batches as bet 0 with every credit cost doubled.
                            // Bets 2, 3 and 4 scale the bet 0 costs by 4, 5 and 10.
                            if (Score.Credit >= 1 * 1000 * 1000)
                            {
                                Score.Spin += (10 * 1000);
                                Score.Credit -= (1 * 1000 * 1000);
                            }
                            else if (Score.Credit >= 100 * 1000)
                            {
                                Score.Spin += (1 * 1000);
                                Score.Credit -= (100 * 1000);
                            }
                            else if (Score.Credit >= 10 * 1000)
                            {
                                Score.Spin += (100);
                                Score.Credit -= (10 * 1000);
                            }
                            else if (Score.Credit >= 1 * 1000)
                            {
                                Score.Spin += (10);
                                Score.Credit -= (1 * 1000);
                            }
                            else if (Score.Credit >= 100)
                            {
                                Score.Spin += (1);
                                Score.Credit -= (100);
                            }
                            else
                            {
                                Game.SpinTimer = 0;
                                ScoreSave();
                                Game.SpinToCredit = false;
                            }

                            Game.SpinTimer = 0;

                            sCoin.Source.Stop();
                            sCoin.Source.Play();
                        }
                        break;

                    case 2:
                        {
                            if (Score.Credit >= 2 * 1000 * 1000)
                            {
                                Score.Spin += (10 * 1000);
                                Score.Credit -= (2 * 1000 * 1000);
                            }
                            else if (Score.Credit >= 200 * 1000)
                            {
                                Score.Spin += (1 * 1000);
                                Score.Credit -= (200 * 1000);
                            }
                            else if (Score.Credit >= 20 * 1000)
                            {
                                Score.Spin += (100);
                                Score.Credit -= (20 * 1000);
                            }
                            else if (Score.Credit >= 2 * 1000)
                            {
                                Score.Spin += (10);
                                Score.Credit -= (2 * 1000);
                            }
                            else if (Score.Credit >= 200)
                            {
                                Score.Spin += (1);
                                Score.Credit -= (200);
                            }
                            else
                            {
                                Game.SpinTimer = 0;
                                ScoreSave();
                                Game.SpinToCredit = false;
                            }

                            Game.SpinTimer = 0;

                            sCoin.Source.Stop();
                            sCoin.Source.Play();
                        }
                        break;

                    case 3:
                        {
                            if (Score.Credit >= 2500 * 1000)
                            {
                                Score.Spin += (10 * 1000);
                                Score.Credit -= (2500 * 1000);
                            }
                            else if (Score.Credit >= 250 * 1000)
                            {
                                Score.Spin += (1 * 1000);
                                Score.Credit -= (250 * 1000);
                            }
                            else if (Score.Credit >= 25 * 1000)
                            {
                                Score.Spin += (100);
                                Score.Credit -= (25 * 1000);
                            }
                            else if (Score.Credit >= 2500)
                            {
                                Score.Spin += (10);
                                Score.Credit -= (2500);
                            }
                            else if (Score.Credit >= 250)
                            {
                                Score.Spin += (1);
                                Score.Credit -= (250);
                            }
                            else
                            {
                                Game.SpinTimer = 0;
                                ScoreSave();
                                Game.SpinToCredit = false;
                            }

                            Game.SpinTimer = 0;

                            sCoin.Source.Stop();
                            sCoin.Source.Play();
                        }
                        break;

                    case 4:
                        {
                            if (Score.Credit >= (5 * 1000 * 1000))
                            {
                                Score.Spin += (10 * 1000);
                                Score.Credit -= (5 * 1000 * 1000);
                            }
                            else if (Score.Credit >= (500 * 1000))
                            {
                                Score.Spin += (1 * 1000);
                                Score.Credit -= (500 * 1000);
                            }
                            else if (Score.Credit >= (50 * 1000))
                            {
                                Score.Spin += (100);
                                Score.Credit -= (50 * 1000);
                            }
                            else if (Score.Credit >= (5 * 1000))
                            {
                                Score.Spin += (10);
                                Score.Credit -= (5 * 1000);
                            }
                            else if (Score.Credit >= (500))
                            {
                                Score.Spin += (1);
                                Score.Credit -= (500);
                            }
                            else
                            {
                                Game.SpinTimer = 0;
                                ScoreSave();
                                Game.SpinToCredit = false;
                            }

                            Game.SpinTimer = 0;

                            sCoin.Source.Stop();
                            sCoin.Source.Play();
                        }
                        break;
                }
            }
        }
        //-----------------------------------------------------------------------------------
        if (IOKey.Start == true)
        {
            // IOKey.Timer counts only while IOKey.Start is set, and a start is tried every second
            // step (Timer > 1). Once END_1 clears Game.Start, a held key starts the next spin
            // without a new press, as long as Score.Spin is above 0.
            IOKey.Timer++;
            if (IOKey.Timer > 1)
            {
                // A spin starts only when none is running and at least one spin is left. Otherwise
                // the attempt does nothing but reset IOKey.Timer, so a Score.Spin of 0 starts
                // nothing.
                if (Game.Start == false && Score.Spin > 0)
                {
                    // The spin is taken off before SpinStart runs and both saves follow, so the
                    // stored count already shows the spin has been used.
                    Score.Spin--;

                    SpinStart();

                    ProSave();
                    ScoreSave();

                    // Game.Tp and Game.Start are set after SpinStart. The state machine has
                    // already run earlier in this same step, so START is first handled on the next
                    // step.
                    Game.Tp = GameState.START;
                    Game.Start = true;
                }

                IOKey.Timer = 0;
            }
        }
    }
}
