/*
 * While Ship.Sh is true, each physics step draws jgImage.vgShip[0] as a square quad of side
 * Ship.Size at Ship.x[0], Ship.y[0], depth -4. Otherwise it sets alpha 0 and deactivates itself.
 */
using UnityEngine;

public class JG_SHIP_000 : MonoBehaviour
{
    Texture texture = null;
    float reSize = 0;

    void FixedUpdate()
    {
        if (Ship.Sh == true)
        {
            texture = jgImage.vgShip[0];
            gameObject.GetComponent<Renderer>().material.mainTexture = texture;
            gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", texture);
            // A negative Ship.Size becomes 0, which collapses the quad instead of mirroring it.
            if (Ship.Size > 0)
                reSize = Ship.Size;
            else
                reSize = 0;

            gameObject.transform.localScale = new Vector3(reSize, reSize, 1);
            gameObject.transform.position = new Vector3(Ship.x[0], Ship.y[0], -4f);
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, 1);
        }
        else
        {
            // Only alpha and the active state change here; the scale keeps its last value.
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, 0);
            gameObject.SetActive(false);
        }
    }
}
