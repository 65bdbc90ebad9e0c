/*
 * Each frame, shows Game.Fever plus one as the multiplier in the child UILabel; for example, Fever
 * 2 shows "Fever x3".
 */
using UnityEngine;

public class JG_TEXT_FEVER : MonoBehaviour {

    void Update () {
        if(Game.Fever == 0) {
            gameObject.GetComponentInChildren<UILabel>().text = "Fever x1";
        } else if(Game.Fever == 1) {
            gameObject.GetComponentInChildren<UILabel>().text = "Fever x2";
        } else if(Game.Fever == 2) {
            gameObject.GetComponentInChildren<UILabel>().text = "Fever x3";
        } else if(Game.Fever == 3) {
            gameObject.GetComponentInChildren<UILabel>().text = "Fever x4";
        } else {
            gameObject.GetComponentInChildren<UILabel>().text = "Fever x5";
        }
    }

}
