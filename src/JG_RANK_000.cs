/*
 * While Ranking.Sh is set, writes "1 : " plus Ranking.Value[0] into the first UILabel found below
 * this object, showing the number only when positive.
 */
using UnityEngine;

public class JG_RANK_000 : MonoBehaviour
{

	// Update is called once per frame
	void Update()
	{
		if(Ranking.Sh)
		{
			if(Ranking.Value[0] > 0)
			{
				gameObject.GetComponentInChildren<UILabel>().text = "1 : " + Ranking.Value[0];
			}
			else
			{
				gameObject.GetComponentInChildren<UILabel>().text = "1 : ";
			}
		}
	}
}
