/*
 * Each frame, copies Score.Gift into the child UILabel, and blanks the label when the value is
 * zero or below.
 */
using UnityEngine;

public class JG_TEXT_GIFT : MonoBehaviour {

    void Update () {
        if(Score.Gift > 0) {
            gameObject.GetComponentInChildren<UILabel>().text = Score.Gift + "";
        } else {
            gameObject.GetComponentInChildren<UILabel>().text = "";
        }
    }

}
