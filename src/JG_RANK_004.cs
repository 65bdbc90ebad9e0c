/*
 * While Ranking.Sh holds, shows rank 5 from Ranking.Value[4] in a child UILabel, with no number
 * unless positive.
 */
using UnityEngine;
public class JG_RANK_004 : MonoBehaviour
{

	// Update is called once per frame
	void Update()
	{
		if(Ranking.Sh)
		{
			if (Ranking.Value[4] > 0)
			{
				gameObject.GetComponentInChildren<UILabel>().text = "5 : " + Ranking.Value[4];
			}
			else
			{
				gameObject.GetComponentInChildren<UILabel>().text = "5 : ";
			}
		}
	}
}
