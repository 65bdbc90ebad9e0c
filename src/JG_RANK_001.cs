/*
 * Each frame while Ranking.Sh is true, sets the first UILabel on this object or its children to "2
 * : " plus Ranking.Value[1]. A false flag leaves the text as it was.
 */
using UnityEngine;
public class JG_RANK_001 : MonoBehaviour
{

    // Update is called once per frame
    void Update()
    {
        if (Ranking.Sh)
        {
            // A score of 0 or below shows only "2 : ", while 150 shows "2 : 150".
            if (Ranking.Value[1] > 0)
            {
                gameObject.GetComponentInChildren<UILabel>().text = "2 : " + Ranking.Value[1];
            }
            else
            {
                gameObject.GetComponentInChildren<UILabel>().text = "2 : ";
            }
        }
    }
}
