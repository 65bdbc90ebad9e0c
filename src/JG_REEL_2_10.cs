/*
 * Drives the reel cell at index [2, 10] once per physics step, reading its symbol from Reel.Tp and
 * its position from Reel.x. The quad gets the symbol's texture in both the main slot and
 * _Texture2, and then x selects one of five bands that set its scale, texture crop, position and
 * alpha. Only the two edge bands, 72 up to 192 and above 448 up to 576, compute partial sizes, and
 * they store them in Reel's Upsize, Upscale, Downsize and related arrays.
 */
using UnityEngine;

public class JG_REEL_2_10 : MonoBehaviour
{
    Texture symbolTexture;
    private void FixedUpdate()
    {

        symbolTexture = jgImage.vgReel[Reel.Tp[2, 10], 0];
        gameObject.GetComponent<Renderer>().material.mainTexture = symbolTexture;
        gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", symbolTexture);
        transform.rotation = Quaternion.Euler(new Vector3(0, 0, -90));

        if (Reel.x[2, 10] < 72)
        {
            transform.localScale = new Vector3(128, 128, 1);

            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, 1f);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0f);
            gameObject.transform.position = new Vector3(Reel.x[2, 10], 70, -6);

            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
        }


        else if (Reel.x[2, 10] >= 72 && Reel.x[2, 10] < 192)
        {
            // Height is x minus 64, so x = 100 gives a height of 36, reaching 128 as the band
            // ends at 192.
            Reel.Upsize[2, 10] = Reel.x[2, 10] - 64;
            Reel.Upscale[2, 10] = Reel.Upsize[2, 10] / 128;
            // The centre sits at x plus half of the part of 128 that was cropped away, so x = 100
            // with height 36 gives 100 + 46 = 146.
            Reel.Upsize2[2, 10] = Reel.x[2, 10] - -(128 * ((1 - Reel.Upscale[2, 10]) / 2));

            transform.localScale = new Vector3(128, Reel.Upsize[2, 10], 1);

            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, Reel.Upscale[2, 10]);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0f);
            gameObject.transform.position = new Vector3(Reel.Upsize2[2, 10], 70, -6);

            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[2, 10] / 255);

        }
        else if (Reel.x[2, 10] >= 192 && Reel.x[2, 10] <= 448)
        {
            // An x of exactly 448 lands here because of the <= test, since the shrinking band
            // starts strictly above 448.
            transform.localScale = new Vector3(128, 128, 1);

            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, 1f);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0f);
            gameObject.transform.position = new Vector3(Reel.x[2, 10], 70, -6);

            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[2, 10] / 255);

        }
        else if (Reel.x[2, 10] > 448 && Reel.x[2, 10] < 576)
        {
            Reel.Downsize[2, 10] = 576 - Reel.x[2, 10];
            Reel.Downscale[2, 10] = Reel.Downsize[2, 10] / 128;
            Reel.Downsize2[2, 10] = Reel.x[2, 10] - 128 * ((1 - Reel.Downscale[2, 10]) / 2);

            transform.localScale = new Vector3(128, Reel.Downsize[2, 10], 1);


            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, Reel.Downscale[2, 10]);
            // An offset of 1 minus Downscale shows the upper end of the texture, while the growing
            // band, with offset 0, shows the lower end.
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 1f - Reel.Downscale[2, 10]);
            gameObject.transform.position = new Vector3(Reel.Downsize2[2, 10], 70, -6);

            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[2, 10] / 255);
        }
        else
        {
            transform.localScale = new Vector3(128, 128, 1);

            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, 1f);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0f);
            gameObject.transform.position = new Vector3(Reel.x[2, 10], 70, -6);

            // Zero alpha hides the cell at 576 and above, where the shrinking height would reach
            // zero.
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
        }


    }
}
