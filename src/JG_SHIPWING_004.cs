/*
 * Each physics step while Ship.Sh holds, applies jgImage.vgShip[1], scales to half Ship.Size, sits
 * at ship point 4 and spins clockwise. When the flag clears it goes transparent and deactivates.
 */
using UnityEngine;

public class JG_SHIPWING_004 : MonoBehaviour
{
	private Texture texture;
	private float reSize;

	void FixedUpdate()
	{
		if (Ship.Sh)
		{
			texture = jgImage.vgShip[1];
			gameObject.GetComponent<Renderer>().material.mainTexture = texture;
			gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", texture);

			// Size 3 gives scale 1.5; zero or negative sizes clamp to 0.
			if (Ship.Size / 2f > 0f)
			{
				reSize = Ship.Size / 2f;
			}
			else
			{
				reSize = 0f;
			}


			gameObject.transform.localScale = new Vector3(reSize, reSize, 1f);

			gameObject.transform.position = new Vector3(Ship.x[4] + Ship.Size / 4f, Ship.y[4],-3f);
			gameObject.transform.rotation *= Quaternion.Euler(new Vector3(0f, 0f, -1f) * Time.deltaTime * 120f);

			GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 1f);



		}
		else
		{
			GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
			// Inactive objects receive no FixedUpdate, so this wing stays hidden until other code
			// reactivates it.
			gameObject.SetActive(false);
		}

	}

}
