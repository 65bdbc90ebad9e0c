/*
 * Places one reel tile along world X on every physics step from shared Reel state at [0, 4], after
 * loading its symbol texture through Reel.Tp. Below 72, and from 576 on, the tile is hidden at
 * alpha 0. From 72 to 192 it grows in, up to 448 it shows whole, and below 576 it shrinks out. The
 * growing and shrinking bands write their sizes back into Reel.
 */
using UnityEngine;

public class JG_REEL_0_4 : MonoBehaviour
{
    Texture symbolTexture; void FixedUpdate()
    {
        // Reel.Tp[0, 4] is the first index into jgImage.vgReel, and the second index is 0 here;
        // the same texture fills both the main slot and _Texture2.
        symbolTexture = jgImage.vgReel[Reel.Tp[0, 4], 0];
            gameObject.GetComponent<Renderer>().material.mainTexture = symbolTexture;
        gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", symbolTexture);

        // Turning -90 degrees about Z lays local Y along world +X, so the Y scale set below trims
        // the tile in the direction Reel.x moves it.
        transform.rotation = Quaternion.Euler(new Vector3(0, 0, -90));

        if (Reel.x[0, 4] < 72)
        { 
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, 1);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.x[0, 4], -210, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0);
        }
        else
        if (Reel.x[0, 4] >= 72 && Reel.x[0, 4] < 192)
        { 
            // The grown length counts from 64. For example, x = 128 gives Upsize 64.
            Reel.Upsize[0, 4] = Reel.x[0, 4] - 64;
            Reel.Upscale[0, 4] = Reel.Upsize[0, 4] / 128;
            // The shift, (128 - Upsize) / 2, holds the left edge at 128 and the right edge at x +
            // 64: x = 128 gives Upscale 0.5, centre 160 and a span of 128 to 192.
            Reel.Upsize2[0, 4] = Reel.x[0, 4] - -(128 * ((1 - Reel.Upscale[0, 4]) / 2));
            transform.localScale = new Vector3(128, Reel.Upsize[0, 4], 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, Reel.Upscale[0, 4]);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.Upsize2[0, 4], -210, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[0, 4] / 255);
        }
        else
        if (Reel.x[0, 4] >= 192 && Reel.x[0, 4] <= 448)
        { 
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, 1);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.x[0, 4], -210, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[0, 4] / 255);
        }
        else
        if (Reel.x[0, 4] > 448 && Reel.x[0, 4] < 576)
        { 
            Reel.Downsize[0, 4] = 576 - Reel.x[0, 4];
            Reel.Downscale[0, 4] = Reel.Downsize[0, 4] / 128;
            // This mirrors the grow band with the right edge held at 512: x = 512 gives Downsize
            // 64, Downscale 0.5, centre 480 and a span of 448 to 512.
            Reel.Downsize2[0, 4] = Reel.x[0, 4] - (128 * ((1 - Reel.Downscale[0, 4]) / 2));
            transform.localScale = new Vector3(128, Reel.Downsize[0, 4], 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, Reel.Downscale[0, 4]);
            // Offset 1 - Downscale with scale Downscale shows the top part of the texture's V
            // range, so the symbol is cropped rather than squeezed.
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 1 - Reel.Downscale[0, 4]);
            gameObject.transform.position = new Vector3(Reel.Downsize2[0, 4], -210, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[0, 4] / 255);
        }
        else
        { 
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, 1);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.x[0, 4], -210, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0);
        }
    }
}
