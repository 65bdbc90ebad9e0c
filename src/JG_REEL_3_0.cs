/*
 * This drives the quad for reel cell [3, 0], using the row at height 210, by reading the shared
 * static Reel arrays on every FixedUpdate. The texture is picked from jgImage.vgReel by Reel.Tp.
 * Reel.x chooses among five bands: hidden, entering, full, leaving, hidden. The entering and
 * leaving bands compute partial sizes, write them into Reel, and crop the texture to match.
 */
using UnityEngine;

public class JG_REEL_3_0 : MonoBehaviour
{
    private Texture reelTexture;
    
    private void FixedUpdate()
    {
        reelTexture = jgImage.vgReel[Reel.Tp[3, 0], 0];
        gameObject.GetComponent<Renderer>().material.mainTexture = reelTexture;
        gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", reelTexture);
        transform.rotation = Quaternion.Euler(new Vector3(0f, 0f, -90.0f));
        // x below 72 and x of 576 or more both show a full-size transparent quad. Only 72 up to
        // 576 uses Reel.Alpha.
        if (Reel.x[3, 0] < 72)
        {
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, 1);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.x[3, 0], 210, -6);
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, 0);
        }

        else if (Reel.x[3, 0] >= 72 && Reel.x[3, 0] < 192)
        {
            // Example: x = 128 gives Upsize 64, Upscale 0.5, Upsize2 = 128 + 128 * 0.25 = 160. The
            // centre moves forward as the visible part grows.
            Reel.Upsize[3, 0] = Reel.x[3, 0] - 64;
            Reel.Upscale[3, 0] = Reel.Upsize[3, 0] / 128;
            // Upsize2 adds 64 * (1 - Upscale) to x. The shift shrinks to 0 at x = 192, so the
            // strip lines up with the full-size band there.
            Reel.Upsize2[3, 0] = Reel.x[3, 0] - -(128 * ((1 - Reel.Upscale[3, 0]) / 2));

            transform.localScale = new Vector3(128, Reel.Upsize[3, 0], 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, Reel.Upscale[3, 0]);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.Upsize2[3, 0], 210, -6);
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, Reel.Alpha[3, 0] / 255);
        }

        else if (Reel.x[3, 0] >= 192 && Reel.x[3, 0] <= 448)
        {
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, 1);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.x[3, 0], 210, -6);
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, Reel.Alpha[3, 0] / 255);
        }

        else if (Reel.x[3, 0] > 448 && Reel.x[3, 0] < 576)
        {
            Reel.Downsize[3, 0] = 576 - Reel.x[3, 0];
            Reel.Downscale[3, 0] = Reel.Downsize[3, 0] / 128;
            // For x = 464: Downsize 112, Downscale 0.875, Downsize2 = 464 - 8 = 456.
            Reel.Downsize2[3, 0] = Reel.x[3, 0] - 128 * ((1 - Reel.Downscale[3, 0]) / 2);

            transform.localScale = new Vector3(128, Reel.Downsize[3, 0], 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, Reel.Downscale[3, 0]);
            // Offset 1 - Downscale shows v from 0.125 to 1 at x = 464, keeping the far end of the
            // texture while the near end is cut away.
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 1 - Reel.Downscale[3, 0]);
            gameObject.transform.position = new Vector3(Reel.Downsize2[3, 0], 210, -6);
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, Reel.Alpha[3, 0] / 255);
        }
        else
        {
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, 1);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.x[3, 0], 210, -6);
            // At x = 576 the leaving formula would reach zero height, so this branch resets the
            // size and hides the quad.
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, 0);
        }
    }

}
