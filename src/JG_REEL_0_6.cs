/*
 * Animates the tile for Reel index [0, 6] in FixedUpdate by reading Reel.x, Reel.Tp and Reel.Alpha
 * and then setting its texture, rotation, scale and position. Five bands of x choose how it looks:
 * hidden, growing in, whole, shrinking out, hidden. The two partial bands store their working
 * values in Reel's Upsize, Upscale and Upsize2 arrays, or in its Downsize, Downscale and Downsize2
 * arrays, at [0, 6].
 */
using UnityEngine;

public class JG_REEL_0_6 : MonoBehaviour
{
    Texture symbolTexture; void FixedUpdate()
    {
        symbolTexture = jgImage.vgReel[Reel.Tp[0, 6], 0];
            gameObject.GetComponent<Renderer>().material.mainTexture = symbolTexture;
        gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", symbolTexture);

        // Rotating -90 degrees about Z maps local Y onto world +X, which is the axis that the
        // scaling below shortens.
        transform.rotation = Quaternion.Euler(new Vector3(0, 0, -90));

        if (Reel.x[0, 6] < 72)
        { 
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, 1);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.x[0, 6], -210, -6);
            // Under 72 the tile keeps full size and sits at x, but alpha 0 keeps it invisible.
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0);
        }
        else
        if (Reel.x[0, 6] >= 72 && Reel.x[0, 6] < 192)
        { 
            // The entering length is x minus 64. For example, x = 150 gives Upsize 86.
            Reel.Upsize[0, 6] = Reel.x[0, 6] - 64;
            Reel.Upscale[0, 6] = Reel.Upsize[0, 6] / 128;
            // The centre moves right by (128 - Upsize) / 2, so the visible strip runs from 128 to
            // x + 64: x = 100 gives Upscale 0.28125, centre 146 and a span of 128 to 164.
            Reel.Upsize2[0, 6] = Reel.x[0, 6] - -(128 * ((1 - Reel.Upscale[0, 6]) / 2));
            transform.localScale = new Vector3(128, Reel.Upsize[0, 6], 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, Reel.Upscale[0, 6]);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.Upsize2[0, 6], -210, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[0, 6] / 255);
        }
        else
        if (Reel.x[0, 6] >= 192 && Reel.x[0, 6] <= 448)
        { 
            // From 192 to 448 inclusive the whole 128 by 128 tile shows at x; at 192 this matches
            // the length the grow band reaches.
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, 1);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.x[0, 6], -210, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[0, 6] / 255);
        }
        else
        if (Reel.x[0, 6] > 448 && Reel.x[0, 6] < 576)
        { 
            Reel.Downsize[0, 6] = 576 - Reel.x[0, 6];
            Reel.Downscale[0, 6] = Reel.Downsize[0, 6] / 128;
            // The centre moves left by (128 - Downsize) / 2, so the strip runs from x - 64 to 512:
            // x = 544 gives Downscale 0.25, centre 496 and a span of 480 to 512.
            Reel.Downsize2[0, 6] = Reel.x[0, 6] - (128 * ((1 - Reel.Downscale[0, 6]) / 2));
            transform.localScale = new Vector3(128, Reel.Downsize[0, 6], 1);
            // With scale Downscale and offset 1 - Downscale, the tile shows the top Downscale
            // fraction of the texture's V range.
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, Reel.Downscale[0, 6]);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 1 - Reel.Downscale[0, 6]);
            gameObject.transform.position = new Vector3(Reel.Downsize2[0, 6], -210, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[0, 6] / 255);
        }
        else
        { 
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, 1);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.x[0, 6], -210, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0);
        }
    }
}
