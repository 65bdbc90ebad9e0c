/*
 * Holds one public, parameterless method per control, and each method only raises a matching
 * static flag on Button. The methods never read or clear those flags. Anything that consumes a
 * press therefore has to reset its flag for the next press to count as new.
 */
using UnityEngine;

public class JG_BTN : MonoBehaviour {

    /// <summary>
    /// The guard only skips a write when the flag is already true, so the result is the same as
    /// setting it directly. Repeated presses before the flag is reset collapse into one.
    /// </summary>
    public void Btn_AutoStart () {
        if(!Button.Auto_Start) {
            Button.Auto_Start = true;
        }
    }
    public void Btn_Start () {
        if(!Button.Start) {
            Button.Start = true;
        }
    }

    public void Btn_Stop () {
        if(!Button.Stop) {
            Button.Stop = true;
        }
    }

    public void Btn_Credit () {
        if(!Button.Credit) {
            Button.Credit = true;
        }
    }

    /// <summary>
    /// Each credit amount has its own flag, so pressing the 1 and 3 buttons before either is
    /// consumed leaves both raised.
    /// </summary>
    public void Btn_Credit_1 () {
        if(!Button.AddCredit_1) {
            Button.AddCredit_1 = true;
        }
    }

    public void Btn_Credit_3 () {
        if(!Button.AddCredit_3) {
            Button.AddCredit_3 = true;
        }
    }

    public void Btn_Credit_5 () {
        if(!Button.AddCredit_5) {
            Button.AddCredit_5 = true;
        }
    }

    public void Btn_Credit_10 () {
        if(!Button.AddCredit_10) {
            Button.AddCredit_10 = true;
        }
    }

    public void Btn_Spin () {
        if(!Button.Spin) {
            Button.Spin = true;
        }
    }

    public void Btn_AllSpin () {
        if(!Button.AllSpin) {
            Button.AllSpin = true;
        }
    }

    public void Btn_Menu () {
        if(!Button.Menu) {
            Button.Menu = true;
        }
    }

    public void Btn_Clear () {
        if(!Button.Clear) {
            Button.Clear = true;
        }
    }

    public void Btn_Exit () {
        if(!Button.Exit) {
            Button.Exit = true;
        }
    }

    /// <summary>
    /// The bet buttons also set separate flags. Nothing here clears the other bet flags, so several
    /// can be raised at once.
    /// </summary>
    public void Btn_Bet_50 () {
        if(!Button.Bet_50) {
            Button.Bet_50 = true;
        }
    }

    public void Btn_Bet_100 () {
        if(!Button.Bet_100) {
            Button.Bet_100 = true;
        }
    }

    public void Btn_Bet_200 () {
        if(!Button.Bet_200) {
            Button.Bet_200 = true;
        }
    }

    public void Btn_Bet_250 () {
        if(!Button.Bet_250) {
            Button.Bet_250 = true;
        }
    }

    public void Btn_Bet_500 () {
        if(!Button.Bet_500) {
            Button.Bet_500 = true;
        }
    }

    public void Btn_Ranking () {
        if(!Button.Ranking) {
            Button.Ranking = true;
        }
    }

}
