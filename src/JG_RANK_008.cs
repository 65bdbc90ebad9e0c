/*
 * Each frame while Ranking.Sh is true, writes "9 : " plus Ranking.Value[8] into the first child
 * UILabel. The number is left off unless it is above zero.
 */
using UnityEngine;
public class JG_RANK_008 : MonoBehaviour
{

    // Update is called once per frame
    void Update()
    {
        if (Ranking.Sh)
        {
            if (Ranking.Value[8] > 0)
            {
                gameObject.GetComponentInChildren<UILabel>().text = "9 : " + Ranking.Value[8];
            }
            else
            {
                gameObject.GetComponentInChildren<UILabel>().text = "9 : ";
            }
        }
    }
}
