/*
 * Sets up the [0, 7] reel tile on each fixed step. Its texture comes from jgImage.vgReel through
 * Reel.Tp[0, 7], and its size, crop, position and alpha come from Reel.x[0, 7]. The tile slides
 * along world X. While x is between 72 and 192, or between 448 and 576, the tile is shortened so
 * its ends stop at 128 and 512. Reel's Upsize and Downsize slots at [0, 7] are written only in
 * those bands.
 */
using UnityEngine;

public class JG_REEL_0_7 : MonoBehaviour
{
    Texture symbolTexture; void FixedUpdate()
    {
        symbolTexture = jgImage.vgReel[Reel.Tp[0, 7], 0];
            gameObject.GetComponent<Renderer>().material.mainTexture = symbolTexture;
        gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", symbolTexture);

        // Rotating -90 degrees about Z puts local Y on world +X, so the Y scale sets the tile's
        // length along the reel.
        transform.rotation = Quaternion.Euler(new Vector3(0, 0, -90));

        if (Reel.x[0, 7] < 72)
        { 
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, 1);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.x[0, 7], -210, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0);
        }
        else
        if (Reel.x[0, 7] >= 72 && Reel.x[0, 7] < 192)
        { 
            // The grown length is x minus 64. For example, x = 120 gives Upsize 56.
            Reel.Upsize[0, 7] = Reel.x[0, 7] - 64;
            Reel.Upscale[0, 7] = Reel.Upsize[0, 7] / 128;
            // Upsize2 = x + (128 - Upsize) / 2 is the centre of a strip from 128 to x + 64: x =
            // 176 gives Upscale 0.875, centre 184 and a span of 128 to 240.
            Reel.Upsize2[0, 7] = Reel.x[0, 7] - -(128 * ((1 - Reel.Upscale[0, 7]) / 2));
            transform.localScale = new Vector3(128, Reel.Upsize[0, 7], 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, Reel.Upscale[0, 7]);
            // Offset 0 keeps the low end of the texture, so the symbol is cut to Upscale of its
            // length rather than squeezed.
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.Upsize2[0, 7], -210, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[0, 7] / 255);
        }
        else
        if (Reel.x[0, 7] >= 192 && Reel.x[0, 7] <= 448)
        { 
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, 1);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.x[0, 7], -210, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[0, 7] / 255);
        }
        else
        if (Reel.x[0, 7] > 448 && Reel.x[0, 7] < 576)
        { 
            Reel.Downsize[0, 7] = 576 - Reel.x[0, 7];
            Reel.Downscale[0, 7] = Reel.Downsize[0, 7] / 128;
            // Downsize2 = x - (128 - Downsize) / 2 is the centre of a strip from x - 64 to 512: x
            // = 464 gives Downscale 0.875, centre 456 and a span of 400 to 512.
            Reel.Downsize2[0, 7] = Reel.x[0, 7] - (128 * ((1 - Reel.Downscale[0, 7]) / 2));
            transform.localScale = new Vector3(128, Reel.Downsize[0, 7], 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, Reel.Downscale[0, 7]);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 1 - Reel.Downscale[0, 7]);
            gameObject.transform.position = new Vector3(Reel.Downsize2[0, 7], -210, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[0, 7] / 255);
        }
        else
        { 
            // From 576 upward the tile goes back to full size at x with alpha 0, so it is hidden.
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, 1);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.x[0, 7], -210, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0);
        }
    }
}
