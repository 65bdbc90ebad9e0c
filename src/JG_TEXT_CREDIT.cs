/*
 * Each frame, copies Score.Credit into the child UILabel, and blanks the label when the value is
 * zero or below.
 */
using UnityEngine;

public class JG_TEXT_CREDIT : MonoBehaviour {

    void Update () {
        if(Score.Credit > 0) {
            gameObject.GetComponentInChildren<UILabel>().text = Score.Credit + "";
        } else {
            gameObject.GetComponentInChildren<UILabel>().text = "";
        }
    }

}
