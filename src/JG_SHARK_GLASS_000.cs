/*
 * While SharkGlass.Sh[0] is true, each physics step draws a 512 by 512 quad textured from row 2 of
 * jgImage.vgShark at SharkGlass.x[0], y[0], z[0]. Otherwise it shrinks to unit scale, sets alpha 0
 * and deactivates.
 */
using UnityEngine;

public class JG_SHARK_GLASS_000 : MonoBehaviour
{
    Texture texture = null;

    void FixedUpdate()
    {
        if (SharkGlass.Sh[0] == true)
        {
            // For non-negative Tp, Tp[0] % 10 keeps the column between 0 and 9; for example, 12
            // selects column 2.
            texture = jgImage.vgShark[2, (SharkGlass.Tp[0] % 10)];
            gameObject.GetComponent<Renderer>().material.mainTexture = texture;
            gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", texture);
            gameObject.transform.localScale = new Vector3(512, 512, 1);
            gameObject.transform.position = new Vector3(SharkGlass.x[0], SharkGlass.y[0], SharkGlass.z[0]);
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, 1);
        }
        else
        {
            gameObject.transform.localScale = new Vector3(1, 1, 1);
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, 0);
            gameObject.SetActive(false);
        }
    }
}
