/*
 * Each frame, copies Score.Spin into the child UILabel, and blanks the label when the value is
 * zero or below.
 */
using UnityEngine;

public class JG_TEXT_SPIN : MonoBehaviour {

    void Update () {
        if(Score.Spin > 0) {
            gameObject.GetComponentInChildren<UILabel>().text = Score.Spin + "";
        } else {
            gameObject.GetComponentInChildren<UILabel>().text = "";
        }
    }

}
