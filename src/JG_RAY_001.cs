/*
 * Shows ray slot 1 on each fixed step from RayFish. With Sh[1] set, it draws the 480-unit quad
 * using texture Tp[1] % 3 and frame Ani[1] % 18; otherwise it hides and deactivates itself.
 */
using UnityEngine;


public class JG_RAY_001 : MonoBehaviour
{

    Texture tx;

    void FixedUpdate()
    {

        if (RayFish.Sh[1])
        {


            tx = jgImage.vgRay[RayFish.Tp[1] % 3, RayFish.Ani[1] % 18];
            gameObject.GetComponent<Renderer>().material.mainTexture = tx;
            gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", tx);
            gameObject.transform.localScale = new Vector3((480), (480), 1);
            // The position follows RayFish.x[1] and y[1] at z -3 on every step.
            gameObject.transform.position = new Vector3(RayFish.x[1], RayFish.y[1], -3);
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
