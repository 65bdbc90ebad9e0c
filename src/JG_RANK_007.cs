/*
 * Each frame while Ranking.Sh is true, writes "8 : " plus Ranking.Value[7] into the first child
 * UILabel. The number is left off unless it is above zero.
 */
using UnityEngine;
public class JG_RANK_007 : MonoBehaviour
{

    // Update is called once per frame
    void Update()
    {
        if (Ranking.Sh)
        {
            if (Ranking.Value[7] > 0)
            {
                gameObject.GetComponentInChildren<UILabel>().text = "8 : " + Ranking.Value[7];
            }
            else
            {
                gameObject.GetComponentInChildren<UILabel>().text = "8 : ";
            }
        }
    }
}
