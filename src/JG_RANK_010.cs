/*
 * Each frame while Ranking.Sh is true, writes "TOTAL : " plus Ranking.Total, rather than a Value
 * slot, into the first child UILabel. Zero or less shows only the prefix.
 */
using UnityEngine;
public class JG_RANK_010 : MonoBehaviour
{

    // Update is called once per frame
    void Update()
    {
        if (Ranking.Sh)
        {
            if (Ranking.Total > 0)
            {
                gameObject.GetComponentInChildren<UILabel>().text = "TOTAL : " + Ranking.Total;
            }
            else
            {
                gameObject.GetComponentInChildren<UILabel>().text = "TOTAL : ";
            }
        }
    }
}
