/*
 * Each frame while Ranking.Sh is true, writes "3 : " plus Ranking.Value[2] into the first child
 * UILabel. Scores of zero or below drop the number.
 */
using UnityEngine;
public class JG_RANK_002 : MonoBehaviour
{

    // Update is called once per frame
    void Update()
    {
        if (Ranking.Sh)
        {
            if (Ranking.Value[2] > 0)
            {
                gameObject.GetComponentInChildren<UILabel>().text = "3 : " + Ranking.Value[2];
            }
            else
            {
                gameObject.GetComponentInChildren<UILabel>().text = "3 : ";
            }
        }
    }
}
