/*
 * This positions and crops the quad for reel cell [2, 8] on the row at height 70, recomputing
 * everything from the static Reel arrays on each FixedUpdate. The symbol texture comes from
 * jgImage.vgReel indexed by Reel.Tp. Reel.x picks one of five bands that set size, texture window,
 * centre and opacity. The two clipping bands also store their intermediate values back into Reel.
 */
using UnityEngine;

public class JG_REEL_2_8 : MonoBehaviour
{
    private Texture reelTexture;

    private void FixedUpdate()
    {
        reelTexture = jgImage.vgReel[Reel.Tp[2, 8], 0];
        gameObject.GetComponent<Renderer>().material.mainTexture = reelTexture;
        gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", reelTexture);
        transform.rotation = Quaternion.Euler(new Vector3(0f, 0f, -90.0f));
        // The bands split x into: below 72, 72 up to 192, 192 to 448 inclusive, above 448 up to
        // 576, and 576 or more. Only the middle three use Reel.Alpha.
        if (Reel.x[2, 8] < 72)
        {
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, 1);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.x[2, 8], 70, -6);
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, 0);
        }

        else if (Reel.x[2, 8] >= 72 && Reel.x[2, 8] < 192)
        {
            // Height grows from 8 at x = 72 to 128 at 192. Example: x = 128 gives Upsize 64,
            // Upscale 0.5, Upsize2 160.
            Reel.Upsize[2, 8] = Reel.x[2, 8] - 64;
            Reel.Upscale[2, 8] = Reel.Upsize[2, 8] / 128;
            // Adding 64 * (1 - Upscale) shifts the centre forward by half the missing height. At x
            // = 192 the shift is 0, so the next band starts where this one ends.
            Reel.Upsize2[2, 8] = Reel.x[2, 8] - -(128 * ((1 - Reel.Upscale[2, 8]) / 2));

            transform.localScale = new Vector3(128, Reel.Upsize[2, 8], 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, Reel.Upscale[2, 8]);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.Upsize2[2, 8], 70, -6);
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, Reel.Alpha[2, 8] / 255);
        }

        else if (Reel.x[2, 8] >= 192 && Reel.x[2, 8] <= 448)
        {
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, 1);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.x[2, 8], 70, -6);
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, Reel.Alpha[2, 8] / 255);
        }

        else if (Reel.x[2, 8] > 448 && Reel.x[2, 8] < 576)
        {
            // In the leaving band, for example x = 480 gives Downsize 96, Downscale 0.75 and
            // Downsize2 = 480 - 16 = 464.
            Reel.Downsize[2, 8] = 576 - Reel.x[2, 8];
            Reel.Downscale[2, 8] = Reel.Downsize[2, 8] / 128;
            Reel.Downsize2[2, 8] = Reel.x[2, 8] - 128 * ((1 - Reel.Downscale[2, 8]) / 2);

            transform.localScale = new Vector3(128, Reel.Downsize[2, 8], 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, Reel.Downscale[2, 8]);
            // Offset 1 - Downscale shows the upper part of the texture, v from 0.25 to 1 at x =
            // 480. That is the opposite end from the part shown while entering.
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 1 - Reel.Downscale[2, 8]);
            gameObject.transform.position = new Vector3(Reel.Downsize2[2, 8], 70, -6);
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, Reel.Alpha[2, 8] / 255);
        }
        else
        {
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, 1);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.x[2, 8], 70, -6);
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, 0);
        }
    }
}
