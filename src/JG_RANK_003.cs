/*
 * Each frame while Ranking.Sh is true, writes "4 : " plus Ranking.Value[3] into the first child
 * UILabel. A score of zero or below shows only the prefix.
 */
using UnityEngine;
public class JG_RANK_003 : MonoBehaviour
{

    // Update is called once per frame
    void Update()
    {
        if (Ranking.Sh)
        {
            if (Ranking.Value[3] > 0)
            {
                gameObject.GetComponentInChildren<UILabel>().text = "4 : " + Ranking.Value[3];
            }
            else
            {
                gameObject.GetComponentInChildren<UILabel>().text = "4 : ";
            }
        }
    }
}
