/*
 * While ShipBomb.Sh is true, each physics step shows frame ShipBomb.Ani % 61 of jgImage.vgShipBomb
 * on a 768-unit square quad at ShipBomb.x[3], ShipBomb.y[3], depth -30. Otherwise it hides and
 * deactivates itself.
 */
using UnityEngine;

public class JG_SHIPBOMB_003 : MonoBehaviour
{
    Texture texture = null;

    /// <summary>
    /// Stores jgImage.vgShipBomb[a] in texture and sets it as the main texture only; a must be a
    /// valid index into that array.
    /// </summary>
    public void ChangeTexture(int a)
    {
        texture = jgImage.vgShipBomb[a];
        gameObject.GetComponent<Renderer>().material.mainTexture = texture;
    }

    void FixedUpdate()
    {
        if (ShipBomb.Sh == true)
        {
            // This must run before _Texture2 is set, because it assigns texture. Ani % 61 gives a
            // frame from 0 to 60.
            ChangeTexture(ShipBomb.Ani % 61);
            gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", texture);
            gameObject.transform.localScale = new Vector3(768, 768, 1);
            gameObject.transform.position = new Vector3(ShipBomb.x[3], ShipBomb.y[3], -30);
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, 1);
        }
        else
        {
            gameObject.transform.localScale = new Vector3(1, 1, 1);
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, 0);
            // Inactive objects get no FixedUpdate, so this quad stays hidden until other code
            // reactivates it.
            gameObject.SetActive(false);
        }
    }
}
