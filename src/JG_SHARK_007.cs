/*
 * Each fixed step mirrors entry 7 of the SharkGroup arrays onto this object. While
 * SharkGroup.Sh[7] is set, it draws a frame from jgImage.vgShark at SharkGroup.x[7], y[7];
 * otherwise it hides and deactivates itself.
 */
using UnityEngine;

public class JG_SHARK_007 : MonoBehaviour
{
	private Texture texture;

	private void FixedUpdate()
	{
		if (SharkGroup.Sh[7])
		{
			// Wrapping Ani by 10 loops over ten frame columns, so a counter of 19 shows column 9.
			texture = jgImage.vgShark[0, SharkGroup.Ani[7] % 10];
			base.gameObject.GetComponent<Renderer>().material.mainTexture = texture;
			base.gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", texture);
			base.gameObject.transform.localScale = new Vector3(256f, 128f, 1f);
			base.gameObject.transform.position = new Vector3(SharkGroup.x[7], SharkGroup.y[7], -3f);
			if (SharkGroup.Ch[7])
			{
				base.GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, 1f);
				base.GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0f);
			}
			else
			{
				base.GetComponent<Renderer>().material.mainTextureScale = new Vector2(-1f, 1f);
				base.GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0f);
			}
			base.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 1f);
		}
		else
		{
			base.gameObject.transform.localScale = new Vector3(1f, 1f, 1f);
			base.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
			// Once inactive, the object receives no further FixedUpdate calls, so other code must
			// reactivate it.
			base.gameObject.SetActive(false);
		}
	}
}
