/*
 * Keeps the reel tile at slot [0, 5] in step with Reel.x on each FixedUpdate and draws the symbol
 * that Reel.Tp[0, 5] selects. The tile runs along world X at fixed Y -210 and Z -6. While it
 * enters and leaves, it is shortened so its ends stop at 128 and 512, and outside 72 to 576 it is
 * fully transparent. Between those limits its alpha comes from Reel.Alpha[0, 5] divided by 255.
 */
using UnityEngine;

public class JG_REEL_0_5 : MonoBehaviour
{
    Texture symbolTexture; void FixedUpdate()
    {
        symbolTexture = jgImage.vgReel[Reel.Tp[0, 5], 0];
            gameObject.GetComponent<Renderer>().material.mainTexture = symbolTexture;
        gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", symbolTexture);

        // After this turn local Y lies along world +X, so the tile's length in the reel direction
        // is its Y scale.
        transform.rotation = Quaternion.Euler(new Vector3(0, 0, -90));

        if (Reel.x[0, 5] < 72)
        { 
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, 1);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.x[0, 5], -210, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0);
        }
        else
        if (Reel.x[0, 5] >= 72 && Reel.x[0, 5] < 192)
        { 
            // Growth is measured from 64. For example, x = 100 gives Upsize 36.
            Reel.Upsize[0, 5] = Reel.x[0, 5] - 64;
            Reel.Upscale[0, 5] = Reel.Upsize[0, 5] / 128;
            // Adding half the missing length, (128 - Upsize) / 2, keeps the right edge at x + 64
            // and the left edge at 128: x = 160 gives Upscale 0.75, centre 176 and a span of 128
            // to 224.
            Reel.Upsize2[0, 5] = Reel.x[0, 5] - -(128 * ((1 - Reel.Upscale[0, 5]) / 2));
            transform.localScale = new Vector3(128, Reel.Upsize[0, 5], 1);
            // Offset 0 with scale Upscale shows only the leading part of the texture, so the
            // symbol is cut rather than squashed.
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, Reel.Upscale[0, 5]);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.Upsize2[0, 5], -210, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[0, 5] / 255);
        }
        else
        if (Reel.x[0, 5] >= 192 && Reel.x[0, 5] <= 448)
        { 
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, 1);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.x[0, 5], -210, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[0, 5] / 255);
        }
        else
        if (Reel.x[0, 5] > 448 && Reel.x[0, 5] < 576)
        { 
            Reel.Downsize[0, 5] = 576 - Reel.x[0, 5];
            Reel.Downscale[0, 5] = Reel.Downsize[0, 5] / 128;
            // Subtracting (128 - Downsize) / 2 holds the left edge at x - 64 and the right edge at
            // 512: x = 480 gives Downscale 0.75, centre 464 and a span of 416 to 512.
            Reel.Downsize2[0, 5] = Reel.x[0, 5] - (128 * ((1 - Reel.Downscale[0, 5]) / 2));
            transform.localScale = new Vector3(128, Reel.Downsize[0, 5], 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, Reel.Downscale[0, 5]);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 1 - Reel.Downscale[0, 5]);
            gameObject.transform.position = new Vector3(Reel.Downsize2[0, 5], -210, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[0, 5] / 255);
        }
        else
        { 
            // An x of 576 or more lands here, where the tile is full size but has alpha 0, so it
            // stays hidden past the shrink band.
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, 1);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.x[0, 5], -210, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0);
        }
    }
}
