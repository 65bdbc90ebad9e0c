/*
 * Turns button flags into game actions once per frame, and clears each flag after use so it fires
 * only once. While Game.Sh is false, only the five bet buttons are handled. Choosing one stores an
 * index from 0 to 4 in Pro.Bet, hides the UI_BET panel, sets Game.Sh and calls ProSave. After
 * that, the menu group (Game.Set), the RANKING panel (Ranking.Sh), credit top-ups, buying spins at
 * the bet's cost, and single or auto spin starts (IOKey.Start) are handled instead. Changes to Pro
 * and Score are stored through ProSave and ScoreSave.
 */
using UnityEngine;

public partial class jgMain : MonoBehaviour {

    // Update is called once per frame
    void Update () {
        // Game.Sh picks which set of buttons is read this frame. Nothing in this method sets it
        // back to false. Flags of the other set are neither read nor cleared here, so they stay
        // raised until their branch runs on a later frame.
        if (!Game.Sh) {
            // Bet_50 stores index 0, which the Spin switch later prices at 50 credits. All five
            // bet checks run in sequence in the same frame, so if two bet flags are raised
            // together the later check wins: Bet_50 and Bet_200 together leave Pro.Bet at 2.
            if (Button.Bet_50) {
                // Stopping before playing restarts the click sound from its start, even if the
                // previous click is still playing.
                sPin.Source.Stop();
                sPin.Source.Play();
                /////////////////////////////////////////
                Pro.Bet = 0;

                /////////////////////////////////////////
                GameObject BET_50 = GameObject.Find("UI_BET").transform.Find("BET_50").gameObject;
                // GameObject.Find only returns active objects, so UI_BET must be active for these
                // lookups to work. Transform.Find also finds inactive children. If a child name is
                // absent, Find returns null and reading .gameObject throws.
                GameObject BET_100 = GameObject.Find("UI_BET").transform.Find("BET_100").gameObject;
                GameObject BET_200 = GameObject.Find("UI_BET").transform.Find("BET_200").gameObject;
                GameObject BET_250 = GameObject.Find("UI_BET").transform.Find("BET_250").gameObject;
                GameObject BET_500 = GameObject.Find("UI_BET").transform.Find("BET_500").gameObject;
                // All five bet buttons are hidden whatever was chosen, so the whole choice is made
                // once and the panel does not come back from this method.
                BET_50.SetActive(false);
                BET_100.SetActive(false);
                BET_200.SetActive(false);
                BET_250.SetActive(false);
                BET_500.SetActive(false);
                /////////////////////////////////////////
                Game.Sh = true;

                // Runs after Pro.Bet is assigned, so the chosen index is already set when ProSave
                // is called.
                ProSave();

                // Clearing the flag here keeps this block from running again on the next frame.
                Button.Bet_50 = false;
            }
            // Bet_100 stores index 1, priced at 100 credits per spin in the Spin switch.
            if (Button.Bet_100) {
                sPin.Source.Stop();
                sPin.Source.Play();
                /////////////////////////////////////////
                Pro.Bet = 1;

                /////////////////////////////////////////
                GameObject BET_50 = GameObject.Find("UI_BET").transform.Find("BET_50").gameObject;
                GameObject BET_100 = GameObject.Find("UI_BET").transform.Find("BET_100").gameObject;
                GameObject BET_200 = GameObject.Find("UI_BET").transform.Find("BET_200").gameObject;
                GameObject BET_250 = GameObject.Find("UI_BET").transform.Find("BET_250").gameObject;
                GameObject BET_500 = GameObject.Find("UI_BET").transform.Find("BET_500").gameObject;
                BET_50.SetActive(false);
                BET_100.SetActive(false);
                BET_200.SetActive(false);
                BET_250.SetActive(false);
                BET_500.SetActive(false);
                /////////////////////////////////////////
                Game.Sh = true;

                ProSave();

                Button.Bet_100 = false;
            }
            // Bet_200 stores index 2, priced at 200 credits per spin.
            if (Button.Bet_200) {
                sPin.Source.Stop();
                sPin.Source.Play();
                /////////////////////////////////////////
                Pro.Bet = 2;

                /////////////////////////////////////////
                GameObject BET_50 = GameObject.Find("UI_BET").transform.Find("BET_50").gameObject;
                GameObject BET_100 = GameObject.Find("UI_BET").transform.Find("BET_100").gameObject;
                GameObject BET_200 = GameObject.Find("UI_BET").transform.Find("BET_200").gameObject;
                GameObject BET_250 = GameObject.Find("UI_BET").transform.Find("BET_250").gameObject;
                GameObject BET_500 = GameObject.Find("UI_BET").transform.Find("BET_500").gameObject;
                BET_50.SetActive(false);
                BET_100.SetActive(false);
                BET_200.SetActive(false);
                BET_250.SetActive(false);
                BET_500.SetActive(false);
                /////////////////////////////////////////
                Game.Sh = true;

                ProSave();

                Button.Bet_200 = false;
            }
            // Bet_250 stores index 3, priced at 250 credits per spin.
            if (Button.Bet_250) {
                sPin.Source.Stop();
                sPin.Source.Play();
                /////////////////////////////////////////
                Pro.Bet = 3;

                /////////////////////////////////////////
                GameObject BET_50 = GameObject.Find("UI_BET").transform.Find("BET_50").gameObject;
                GameObject BET_100 = GameObject.Find("UI_BET").transform.Find("BET_100").gameObject;
                GameObject BET_200 = GameObject.Find("UI_BET").transform.Find("BET_200").gameObject;
                GameObject BET_250 = GameObject.Find("UI_BET").transform.Find("BET_250").gameObject;
                GameObject BET_500 = GameObject.Find("UI_BET").transform.Find("BET_500").gameObject;
                BET_50.SetActive(false);
                BET_100.SetActive(false);
                BET_200.SetActive(false);
                BET_250.SetActive(false);
                BET_500.SetActive(false);
                /////////////////////////////////////////
                Game.Sh = true;

                ProSave();

                Button.Bet_250 = false;
            }
            // Bet_500 stores index 4, priced at 500 credits per spin. It is the last bet check, so
            // it wins over any other bet flag raised in the same frame.
            if (Button.Bet_500) {
                sPin.Source.Stop();
                sPin.Source.Play();
                /////////////////////////////////////////
                Pro.Bet = 4;

                /////////////////////////////////////////
                GameObject BET_50 = GameObject.Find("UI_BET").transform.Find("BET_50").gameObject;
                GameObject BET_100 = GameObject.Find("UI_BET").transform.Find("BET_100").gameObject;
                GameObject BET_200 = GameObject.Find("UI_BET").transform.Find("BET_200").gameObject;
                GameObject BET_250 = GameObject.Find("UI_BET").transform.Find("BET_250").gameObject;
                GameObject BET_500 = GameObject.Find("UI_BET").transform.Find("BET_500").gameObject;
                BET_50.SetActive(false);
                BET_100.SetActive(false);
                BET_200.SetActive(false);
                BET_250.SetActive(false);
                BET_500.SetActive(false);
                /////////////////////////////////////////
                Game.Sh = true;

                ProSave();

                Button.Bet_500 = false;
            }
        }
        else
        {
            // Menu toggles the menu group on Game.Set. Opening it shows the ranking switch, CLEAR,
            // the four credit buttons and EXIT. Closing it hides all of these and also closes the
            // ranking panel.
            if (Button.Menu) {
                sPin.Source.Stop();
                sPin.Source.Play();
                /////////////////////////////////////////
                GameObject SW_RANKING = GameObject.Find("UI").transform.Find("SW_RANKING").gameObject;
                GameObject RANKING = GameObject.Find("UI").transform.Find("RANKING").gameObject;
                GameObject CLEAR = GameObject.Find("UI").transform.Find("CLEAR").gameObject;
                GameObject CREDIT_000 = GameObject.Find("UI").transform.Find("CREDIT_000").gameObject;
                GameObject CREDIT_001 = GameObject.Find("UI").transform.Find("CREDIT_001").gameObject;
                GameObject CREDIT_002 = GameObject.Find("UI").transform.Find("CREDIT_002").gameObject;
                GameObject CREDIT_003 = GameObject.Find("UI").transform.Find("CREDIT_003").gameObject;
                GameObject EXIT = GameObject.Find("UI").transform.Find("EXIT").gameObject;
                /////////////////////////////////////////
                if (!Game.Set) {
                    // The RANKING panel itself is not opened here; only its switch SW_RANKING is
                    // shown. The panel opens through Button.Ranking.
                    SW_RANKING.SetActive(true);
                    CLEAR.SetActive(true);
                    CREDIT_000.SetActive(true);
                    CREDIT_001.SetActive(true);
                    CREDIT_002.SetActive(true);
                    CREDIT_003.SetActive(true);
                    EXIT.SetActive(true);
                    /////////////////////////////////////
                    Game.Set = true;
                }
                else {
                    SW_RANKING.SetActive(false);
                    // Closing the ranking panel together with the menu keeps Ranking.Sh equal to
                    // RANKING's active state, which the Ranking toggle below relies on.
                    if (Ranking.Sh) { Ranking.Sh = false; RANKING.SetActive(false); }
                    CLEAR.SetActive(false);
                    CREDIT_000.SetActive(false);
                    CREDIT_001.SetActive(false);
                    CREDIT_002.SetActive(false);
                    CREDIT_003.SetActive(false);
                    EXIT.SetActive(false);
                    /////////////////////////////////////
                    Game.Set = false;
                }
                // The flag is cleared in both branches, so each Menu press flips Game.Set exactly
                // once.
                Button.Menu = false;
            }
            //////////// CLEAR ON/OFF //////////////////
            if (Game.Set && Button.Clear) {
                // Clear only acts while the menu is open. Its flag is reset inside this block
                // only, so a press made while Game.Set is false stays pending until the menu
                // opens.
                sCoin.Source.Stop();
                sCoin.Source.Play();
                // Only Score.Gift is zeroed; the credit and spin counters are left as they are.
                // ScoreSave then stores the change.
                Score.Gift = 0;

                ScoreSave();
                // Clear also closes the menu, using the same hide sequence as the Menu toggle's
                // closing branch.
                Game.Set = false;
                /////////////////////////////////////////
                GameObject SW_RANKING = GameObject.Find("UI").transform.Find("SW_RANKING").gameObject;
                GameObject RANKING = GameObject.Find("UI").transform.Find("RANKING").gameObject;
                GameObject CLEAR = GameObject.Find("UI").transform.Find("CLEAR").gameObject;
                GameObject CREDIT_000 = GameObject.Find("UI").transform.Find("CREDIT_000").gameObject;
                GameObject CREDIT_001 = GameObject.Find("UI").transform.Find("CREDIT_001").gameObject;
                GameObject CREDIT_002 = GameObject.Find("UI").transform.Find("CREDIT_002").gameObject;
                GameObject CREDIT_003 = GameObject.Find("UI").transform.Find("CREDIT_003").gameObject;
                GameObject EXIT = GameObject.Find("UI").transform.Find("EXIT").gameObject;
                /////////////////////////////////////////
                SW_RANKING.SetActive(false);
                // The ranking panel is closed only if Ranking.Sh says it is open, so the flag and
                // the panel stay in step.
                if (Ranking.Sh) { Ranking.Sh = false; RANKING.SetActive(false); }
                CLEAR.SetActive(false);
                CREDIT_000.SetActive(false);
                CREDIT_001.SetActive(false);
                CREDIT_002.SetActive(false);
                CREDIT_003.SetActive(false);
                EXIT.SetActive(false);
                /////////////////////////////////////////
                Button.Clear = false;
            }
            //////////// EXIT //////////////////
            if (Button.Exit) {
                // Exit closes the menu whether or not Game.Set is true. Hiding objects that are
                // already inactive has no further effect.
                sCoin.Source.Stop();
                sCoin.Source.Play();
                Game.Set = false;
                /////////////////////////////////////////
                GameObject SW_RANKING = GameObject.Find("UI").transform.Find("SW_RANKING").gameObject;
                GameObject RANKING = GameObject.Find("UI").transform.Find("RANKING").gameObject;
                GameObject CLEAR = GameObject.Find("UI").transform.Find("CLEAR").gameObject;
                GameObject CREDIT_000 = GameObject.Find("UI").transform.Find("CREDIT_000").gameObject;
                GameObject CREDIT_001 = GameObject.Find("UI").transform.Find("CREDIT_001").gameObject;
                GameObject CREDIT_002 = GameObject.Find("UI").transform.Find("CREDIT_002").gameObject;
                GameObject CREDIT_003 = GameObject.Find("UI").transform.Find("CREDIT_003").gameObject;
                GameObject EXIT = GameObject.Find("UI").transform.Find("EXIT").gameObject;
                /////////////////////////////////////////
                SW_RANKING.SetActive(false);
                // Same close-ranking step as in the other menu-closing paths.
                if (Ranking.Sh) { Ranking.Sh = false; RANKING.SetActive(false); }
                CLEAR.SetActive(false);
                CREDIT_000.SetActive(false);
                CREDIT_001.SetActive(false);
                CREDIT_002.SetActive(false);
                CREDIT_003.SetActive(false);
                EXIT.SetActive(false);
                /////////////////////////////////////////
                Button.Exit = false;
            }
            // The ranking toggle does not check Game.Set. Its state comes only from Ranking.Sh: if
            // the panel is open it is closed, otherwise it is opened.
            if (Button.Ranking) {
                sCoin.Source.Stop();
                sCoin.Source.Play();
                GameObject RANKING = GameObject.Find("UI").transform.Find("RANKING").gameObject;
                /////////////////////////////////////////
                if (Ranking.Sh) { Ranking.Sh = false; RANKING.SetActive(false); }
                else { Ranking.Sh = true; RANKING.SetActive(true); }
                Button.Ranking = false;
            }
            if (Button.AddCredit_1) {
                sCoin.Source.Stop();
                sCoin.Source.Play();
                // Credit, TotalCredit and AllTotalCredit always rise by the same amount. Here it
                // is 10000 each, so a Credit of 500 becomes 10500.
                Score.Credit += 10000;
                Score.TotalCredit += 10000;
                Score.AllTotalCredit += 10000;

                // The top-up is saved at once, in the same frame it is applied.
                ScoreSave();

                Button.AddCredit_1 = false;
            }
            // Same top-up as above with 30000.
            if (Button.AddCredit_3) {
                sCoin.Source.Stop();
                sCoin.Source.Play();
                Score.Credit += 30000;
                Score.TotalCredit += 30000;
                Score.AllTotalCredit += 30000;

                ScoreSave();

                Button.AddCredit_3 = false;
            }
            // Same top-up as above with 50000.
            if (Button.AddCredit_5) {
                sCoin.Source.Stop();
                sCoin.Source.Play();
                Score.Credit += 50000;
                Score.TotalCredit += 50000;
                Score.AllTotalCredit += 50000;

                ScoreSave();

                Button.AddCredit_5 = false;
            }
            // Same top-up as above with 100000.
            if (Button.AddCredit_10) {
                sCoin.Source.Stop();
                sCoin.Source.Play();
                Score.Credit += 100000;
                Score.TotalCredit += 100000;
                Score.AllTotalCredit += 100000;

                ScoreSave();

                Button.AddCredit_10 = false;
            }
            if (Button.Spin) {
                sPin.Source.Stop();
                sPin.Source.Play();
                // Converts credit into one stored spin at the chosen bet's price: 0 costs 50, 1
                // costs 100, 2 costs 200, 3 costs 250, 4 costs 500. For example, with Pro.Bet 1
                // and Credit 120, a press leaves Credit 20 and adds one spin. A second press finds
                // 20 < 100 and changes nothing. A Pro.Bet outside 0 to 4 matches no case, so
                // nothing changes.
                switch (Pro.Bet) {
                    case 0:
                        // The check uses >=, so credit equal to the price is enough and Credit
                        // never goes below zero through this switch.
                        if (Score.Credit >= 50) {
                            Score.Credit -= 50;
                            Score.Spin++;
                        }
                        break;
                    case 1:
                        if (Score.Credit >= 100) {
                            Score.Credit -= 100;
                            Score.Spin++;
                        }
                        break;
                    case 2:
                        if (Score.Credit >= 200) {
                            Score.Credit -= 200;
                            Score.Spin++;
                        }
                        break;
                    case 3:
                        if (Score.Credit >= 250) {
                            Score.Credit -= 250;
                            Score.Spin++;
                        }
                        break;
                    case 4:
                        if (Score.Credit >= 500) {
                            Score.Credit -= 500;
                            Score.Spin++;
                        }
                        break;
                }
                // The flag is cleared whether or not a spin was bought, and the click sound plays
                // either way.
                Button.Spin = false;
            }
            //////////// ALL SPIN //////////////////
            if (Button.AllSpin) {
                sPin.Source.Stop();
                sPin.Source.Play();
                // AllSpin first closes the menu, if it is open, with the same hide sequence as the
                // other closing paths.
                if (Game.Set) {
                    /////////////////////////////////////////
                    GameObject SW_RANKING = GameObject.Find("UI").transform.Find("SW_RANKING").gameObject;
                    GameObject RANKING = GameObject.Find("UI").transform.Find("RANKING").gameObject;
                    GameObject CLEAR = GameObject.Find("UI").transform.Find("CLEAR").gameObject;
                    GameObject CREDIT_000 = GameObject.Find("UI").transform.Find("CREDIT_000").gameObject;
                    GameObject CREDIT_001 = GameObject.Find("UI").transform.Find("CREDIT_001").gameObject;
                    GameObject CREDIT_002 = GameObject.Find("UI").transform.Find("CREDIT_002").gameObject;
                    GameObject CREDIT_003 = GameObject.Find("UI").transform.Find("CREDIT_003").gameObject;
                    GameObject EXIT = GameObject.Find("UI").transform.Find("EXIT").gameObject;
                    /////////////////////////////////////////
                    SW_RANKING.SetActive(false);
                    if (Ranking.Sh) { Ranking.Sh = false; RANKING.SetActive(false); }
                    CLEAR.SetActive(false);
                    CREDIT_000.SetActive(false);
                    CREDIT_001.SetActive(false);
                    CREDIT_002.SetActive(false);
                    CREDIT_003.SetActive(false);
                    EXIT.SetActive(false);
                    /////////////////////////////////////
                    Game.Set = false;
                }
                // Resets Game.SpinTimer to zero and raises Game.SpinToCredit. Neither value is
                // read back in this method.
                Game.SpinTimer = 0;
                Game.SpinToCredit = true;
                Button.AllSpin = false;
            }
            //////////// AUTO START //////////////////
            if (Button.Auto_Start) {
                sPin.Source.Stop();
                sPin.Source.Play();
                // Auto_Start toggles IOKey.Start. When it is off, turning it on also tries to
                // start a spin right away. When it is on, a press only turns it off.
                if (!IOKey.Start) {
                    // Game.Start blocks a new spin while one is marked as running. Once set to
                    // true below, it stays true until something else clears it.
                    if (!Game.Start) {      
                        if (Score.Spin > 0) {
                            // The count drops before SpinStart and before both saves, so the saved
                            // Spin value already excludes the spin being started.
                            Score.Spin--;
                            // SpinStart runs after the spin count is decremented and before the
                            // saves.
                            SpinStart();

                            ProSave();

                            ScoreSave();

                            /////////////////////////
                            Game.Tp = GameState.START;

                            /////////////////////////

                            Game.Start = true;
                        }
                    }
                    // Auto mode is turned on even if no spin could start. The check at the end of
                    // the method then turns it off again when Score.Spin is 0.
                    IOKey.Start = true;
                }
                else {
                    IOKey.Start = false;
                }
                Button.Auto_Start = false;
            }
            //////////// START //////////////////
            if (Button.Start) {
                sPin.Source.Stop();
                sPin.Source.Play();
                // A manual Start always turns auto mode off, then starts one spin under the same
                // rules as the auto path.
                IOKey.Start = false;
                if (!Game.Start) {
                    // With Score.Spin at 0, Start does nothing apart from the sound and clearing
                    // IOKey.Start.
                    if (Score.Spin > 0) {
                        Score.Spin--;
                        SpinStart();

                        ProSave();

                        ScoreSave();

                        /////////////////////////
                        Game.Tp = GameState.START;

                        /////////////////////////

                        Game.Start = true;
                    }
                }
                Button.Start = false;
            }
            //////////// STOP ///////////////////
            if (Button.Stop) {
                sPin.Source.Stop();
                sPin.Source.Play();
                // Stop only ends auto mode. It leaves Game.Start alone, so a spin already running
                // is not cut short here.
                IOKey.Start = false;
                Button.Stop = false;
            }
        }
        // Runs every frame in both modes. With Score.Spin at 1, an auto start uses the last spin,
        // Spin becomes 0, and IOKey.Start is cleared in the same frame.
        if (Score.Spin <= 0) { IOKey.Start = false; }
    }
}
