/*
 * Draws fish-group slot 39 on each fixed step from FishGroup's shared arrays. While Sh[39] is set,
 * it advances Ani[39], picks a texture by Tp[39] and Ani[39], and places and orients the quad.
 * Once Sh[39] clears, it deactivates its own GameObject.
 */
using UnityEngine;


public class JG_FISH_GROUP_039 : MonoBehaviour
{

    Texture tx;

    void FixedUpdate()
    {

        if (FishGroup.Sh[39])
        {
            // Ani[39] advances only on fixed steps where jgFrame.Timer is a multiple of 4, and it
            // wraps from 9 to 0, giving ten frames.
            if ((jgFrame.Timer % 4) == 0)
            {
                FishGroup.Ani[39]++;
                if (FishGroup.Ani[39] > 9)
                {
                    FishGroup.Ani[39] = 0;
                }
            }


            tx = jgImage.vgFish[FishGroup.Tp[39] % 4, FishGroup.Ani[39] % 10];
            gameObject.GetComponent<Renderer>().material.mainTexture = tx;
            gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", tx);
            gameObject.transform.localScale = new Vector3((128), (128), 1);
            gameObject.transform.position = new Vector3(FishGroup.x[39], FishGroup.y[39], -4f);

            // When Ch[39] is false, the horizontal texture scale is negated, so the same frames
            // are sampled mirrored.
            if (FishGroup.Ch[39])
            {
                GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, 1);
                GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            }
            else
            {
          
                GetComponent<Renderer>().material.mainTextureScale = new Vector2(-1, 1);
                GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            }
            gameObject.GetComponent<Renderer>().material.color = new Color(1, 1, 1, 1);
        }
        else
        {

            gameObject.transform.localScale = new Vector3(1, 1, 1);
            gameObject.GetComponent<Renderer>().material.color = new Color(1, 1, 1, 1);
            gameObject.SetActive(false);

        }

    }
}
