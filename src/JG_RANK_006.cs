/*
 * Each frame while Ranking.Sh is true, writes "7 : " plus Ranking.Value[6] into the first child
 * UILabel. The number is left off unless it is above zero.
 */
using UnityEngine;
public class JG_RANK_006 : MonoBehaviour
{

    // Update is called once per frame
    void Update()
    {
        if (Ranking.Sh)
        {
            if (Ranking.Value[6] > 0)
            {
                gameObject.GetComponentInChildren<UILabel>().text = "7 : " + Ranking.Value[6];
            }
            else
            {
                gameObject.GetComponentInChildren<UILabel>().text = "7 : ";
            }
        }
    }
}
