/*
 * Renders reel cell [2, 4] from shared static state once per physics step. Reel.Tp[2, 4] selects
 * the symbol texture, and Reel.x[2, 4] sets its place along the x axis. Near the two ends of the
 * window, 72 up to 192 and above 448 up to 576, the quad and its texture are cut to a partial
 * height, and those heights and scales are written into Reel's arrays at [2, 4]. In the middle the
 * cell is drawn whole, and outside the window it is transparent.
 */
using UnityEngine;

public class JG_REEL_2_4 : MonoBehaviour
{
    Texture symbolTexture;
    private void FixedUpdate()
    {

        symbolTexture = jgImage.vgReel[Reel.Tp[2, 4], 0];
        gameObject.GetComponent<Renderer>().material.mainTexture = symbolTexture;
        gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", symbolTexture);
        transform.rotation = Quaternion.Euler(new Vector3(0, 0, -90));

        if (Reel.x[2, 4] < 72)
        {
            transform.localScale = new Vector3(128, 128, 1);

            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, 1f);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0f);
            gameObject.transform.position = new Vector3(Reel.x[2, 4], 70, -6);

            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
        }


        else if (Reel.x[2, 4] >= 72 && Reel.x[2, 4] < 192)
        {
            // Height is x minus 64. For example, x = 180 gives a height of 116.
            Reel.Upsize[2, 4] = Reel.x[2, 4] - 64;
            Reel.Upscale[2, 4] = Reel.Upsize[2, 4] / 128;
            // The centre moves forward by half the cropped part of 128, so x = 180 with height 116
            // gives 180 + 6 = 186.
            Reel.Upsize2[2, 4] = Reel.x[2, 4] - -(128 * ((1 - Reel.Upscale[2, 4]) / 2));

            transform.localScale = new Vector3(128, Reel.Upsize[2, 4], 1);

            // Scaling v by Upscale from offset 0 samples the lower part of the texture. This
            // matches the shortened quad, so the symbol is cut rather than squashed.
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, Reel.Upscale[2, 4]);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0f);
            gameObject.transform.position = new Vector3(Reel.Upsize2[2, 4], 70, -6);

            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[2, 4] / 255);

        }
        else if (Reel.x[2, 4] >= 192 && Reel.x[2, 4] <= 448)
        {
            transform.localScale = new Vector3(128, 128, 1);

            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, 1f);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0f);
            gameObject.transform.position = new Vector3(Reel.x[2, 4], 70, -6);

            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[2, 4] / 255);

        }
        else if (Reel.x[2, 4] > 448 && Reel.x[2, 4] < 576)
        {
            Reel.Downsize[2, 4] = 576 - Reel.x[2, 4];
            Reel.Downscale[2, 4] = Reel.Downsize[2, 4] / 128;
            Reel.Downsize2[2, 4] = Reel.x[2, 4] - 128 * ((1 - Reel.Downscale[2, 4]) / 2);

            transform.localScale = new Vector3(128, Reel.Downsize[2, 4], 1);


            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, Reel.Downscale[2, 4]);
            // An offset of 1 minus Downscale keeps the upper end of the texture on the shrinking
            // side. For example, x = 460 gives a height of 116 and a centre at 454.
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 1f - Reel.Downscale[2, 4]);
            gameObject.transform.position = new Vector3(Reel.Downsize2[2, 4], 70, -6);

            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[2, 4] / 255);
        }
        else
        {
            transform.localScale = new Vector3(128, 128, 1);

            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, 1f);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0f);
            gameObject.transform.position = new Vector3(Reel.x[2, 4], 70, -6);

            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
        }


    }
}
