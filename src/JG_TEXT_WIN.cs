/*
 * Each frame, moves the win label to one of three fixed x positions chosen by Reel.Pos, and shows
 * Score.Win there when it is positive.
 */
using UnityEngine;

public class JG_TEXT_WIN : MonoBehaviour {

    void Update () {
        // Reel.Pos % 3 picks the slot, e.g. Pos 7 gives case 1. A negative Pos yields a negative
        // remainder that matches no case, leaving the label's position and text as they were.
        switch (Reel.Pos%3) {
            case 0:
                gameObject.transform.position = new Vector3(0.49479166f, 0, 50);
                if(Score.Win > 0) {
                    // The leading bracketed hex code is a colour tag the label interprets, so only
                    // the number is displayed, in that colour.
                    gameObject.GetComponentInChildren<UILabel>().text = "[FFDF00]" + Score.Win;
                } else {
                    gameObject.GetComponentInChildren<UILabel>().text = "";
                }
            break;
            case 1:
                gameObject.transform.position = new Vector3(0.828125f, 0, 50);
                if(Score.Win > 0) {
                    gameObject.GetComponentInChildren<UILabel>().text = "[FFDF00]" + Score.Win;
                } else {
                    gameObject.GetComponentInChildren<UILabel>().text = "";
                }
            break;
            case 2:
                gameObject.transform.position = new Vector3(1.1614584f, 0, 50);
                if(Score.Win > 0) {
                    gameObject.GetComponentInChildren<UILabel>().text = "[FFDF00]" + Score.Win;
                } else {
                    gameObject.GetComponentInChildren<UILabel>().text = "";
                }
            break;
        }
    }

}
