/*
 * Draws ray slot 0 from RayFish's shared arrays on each fixed step. While Sh[0] is set, it shows
 * the texture for Tp[0] and Ani[0] at x[0], y[0]; otherwise it hides and deactivates.
 */
using UnityEngine;



public class JG_RAY_000 : MonoBehaviour
{

    Texture tx;

    void FixedUpdate()
    {

        if (RayFish.Sh[0])
        {


            // This script reads Ani[0] but does not advance it.
            tx = jgImage.vgRay[RayFish.Tp[0] % 3, RayFish.Ani[0] % 18];
            gameObject.GetComponent<Renderer>().material.mainTexture = tx;
            gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", tx);
            gameObject.transform.localScale = new Vector3((480), (480), 1);
            gameObject.transform.position = new Vector3(RayFish.x[0], RayFish.y[0], -3);
            gameObject.GetComponent<Renderer>().material.color = new Color(1, 1, 1, 1);
        }
        else
        {

            gameObject.transform.localScale = new Vector3(1, 1, 1);
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, 0);
            gameObject.SetActive(false);

        }

    }
}
