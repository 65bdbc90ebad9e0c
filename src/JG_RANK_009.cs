/*
 * Each frame while Ranking.Sh is true, writes "10 : " plus Ranking.Value[9], the last slot, into
 * the first child UILabel. Zero or less shows only "10 : ".
 */
using UnityEngine;
public class JG_RANK_009 : MonoBehaviour
{

    // Update is called once per frame
    void Update()
    {
        if (Ranking.Sh)
        {
            if (Ranking.Value[9] > 0)
            {
                gameObject.GetComponentInChildren<UILabel>().text = "10 : " + Ranking.Value[9];
            }
            else
            {
                gameObject.GetComponentInChildren<UILabel>().text = "10 : ";
            }
        }
    }
}
