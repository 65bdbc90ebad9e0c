/*
 * While Ship.Sh is true, each physics step draws jgImage.vgShip[1] as a spinning square half as
 * wide as Ship.Size, placed a quarter of Ship.Size to the right of Ship.x[0], Ship.y[0]. Otherwise
 * it sets alpha 0 and deactivates, keeping its last scale.
 */
using UnityEngine;

public class JG_SHIPWING_000 : MonoBehaviour
{
    Texture texture = null;
    float reSize = 0;

    void FixedUpdate()
    {
        if (Ship.Sh == true)
        {
            texture = jgImage.vgShip[1];
            gameObject.GetComponent<Renderer>().material.mainTexture = texture;
            gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", texture);
            // Clamps to 0 so the quad is never mirrored by a negative scale; Ship.Size 200 gives a
            // side of 100 and an x offset of 50.
            if (Ship.Size / 2 > 0)
                reSize = Ship.Size / 2;
            else
                reSize = 0;

            gameObject.transform.localScale = new Vector3(reSize, reSize, 1);
            gameObject.transform.position = new Vector3(Ship.x[0] + (Ship.Size / 4), Ship.y[0], -3f);
            // Adds -120 degrees per second about Z to the current rotation; inside FixedUpdate,
            // Time.deltaTime is the fixed timestep.
            gameObject.transform.rotation *= Quaternion.Euler(new Vector3(0, 0, -1) * Time.deltaTime * 120);
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, 1);
        }
        else
        {
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, 0);
            gameObject.SetActive(false);
        }
    }
}
