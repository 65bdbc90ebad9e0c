/*
 * Same as its sibling, but follows BackGround.y[1] at x 320 and z 9.
 */
using UnityEngine;

public class JG_TITLE_002 : MonoBehaviour
{
	private void FixedUpdate()
	{
		if (!VideoTitle.Sh)
		{
			base.gameObject.transform.position = new Vector3(320f, BackGround.y[1], 9f);
			// Only brightness follows Title.Alpha; opacity stays 1 here.
			base.gameObject.GetComponent<Renderer>().material.color = new Color(Title.Alpha / 255f, Title.Alpha / 255f, Title.Alpha / 255f, 1f);
		}
		else
		{
			GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
		}
	}
}
