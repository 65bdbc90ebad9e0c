/*
 * Each physics step, while VideoTitle.Sh is false, pins the object to BackGround.y[0] and shades
 * it by Title.Alpha; otherwise it becomes transparent.
 */
using UnityEngine;

public class JG_TITLE_001 : MonoBehaviour
{
	private void FixedUpdate()
	{
		if (!VideoTitle.Sh)
		{
			base.gameObject.transform.position = new Vector3(256f, BackGround.y[0], 10f);
			// Title.Alpha 255 gives white and 0 gives black.
			base.gameObject.GetComponent<Renderer>().material.color = new Color(Title.Alpha / 255f, Title.Alpha / 255f, Title.Alpha / 255f, 1f);
		}
		else
		{
			GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
		}
	}
}
