/*
 * Each frame while Ranking.Sh is true, writes "6 : " plus Ranking.Value[5] into the first child
 * UILabel. The number is left off unless it is above zero.
 */
using UnityEngine;
public class JG_RANK_005 : MonoBehaviour
{

    // Update is called once per frame
    void Update()
    {
        if (Ranking.Sh)
        {
            if (Ranking.Value[5] > 0)
            {
                gameObject.GetComponentInChildren<UILabel>().text = "6 : " + Ranking.Value[5];
            }
            else
            {
                gameObject.GetComponentInChildren<UILabel>().text = "6 : ";
            }
        }
    }
}
