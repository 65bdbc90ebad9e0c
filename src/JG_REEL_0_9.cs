/*
 * Drives the [0, 9] reel tile from shared Reel arrays on each physics step. It sets the symbol
 * texture from Reel.Tp and then picks one of five layouts by Reel.x. The layouts are hidden below
 * 72, growing until 192, whole through 448, shrinking until 576, and hidden beyond that. The
 * growing and shrinking layouts record their computed length, ratio and centre in Reel at [0, 9].
 */
using UnityEngine;

public class JG_REEL_0_9 : MonoBehaviour
{
    Texture symbolTexture; void FixedUpdate()
    {
        // Reel.Tp[0, 9] indexes jgImage.vgReel with column 0, and the result is assigned both as
        // the main texture and as _Texture2.
        symbolTexture = jgImage.vgReel[Reel.Tp[0, 9], 0];
            gameObject.GetComponent<Renderer>().material.mainTexture = symbolTexture;
        gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", symbolTexture);

        // A -90 degree Z rotation makes local Y point along world +X, so the Y scale below
        // shortens the tile along its path.
        transform.rotation = Quaternion.Euler(new Vector3(0, 0, -90));

        if (Reel.x[0, 9] < 72)
        { 
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, 1);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.x[0, 9], -210, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0);
        }
        else
        if (Reel.x[0, 9] >= 72 && Reel.x[0, 9] < 192)
        { 
            // The entering length is x minus 64. For example, x = 90 gives Upsize 26.
            Reel.Upsize[0, 9] = Reel.x[0, 9] - 64;
            Reel.Upscale[0, 9] = Reel.Upsize[0, 9] / 128;
            // Half the missing length, (128 - Upsize) / 2, is added so the strip spans 128 to x +
            // 64: x = 144 gives Upscale 0.625, centre 168 and a span of 128 to 208.
            Reel.Upsize2[0, 9] = Reel.x[0, 9] - -(128 * ((1 - Reel.Upscale[0, 9]) / 2));
            transform.localScale = new Vector3(128, Reel.Upsize[0, 9], 1);
            // Scale Upscale from offset 0 keeps the first part of the texture rather than
            // squeezing all of it into the shorter quad.
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, Reel.Upscale[0, 9]);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.Upsize2[0, 9], -210, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[0, 9] / 255);
        }
        else
        if (Reel.x[0, 9] >= 192 && Reel.x[0, 9] <= 448)
        { 
            // This band includes 448, so x = 449 already falls into the shrink band below.
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, 1);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.x[0, 9], -210, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[0, 9] / 255);
        }
        else
        if (Reel.x[0, 9] > 448 && Reel.x[0, 9] < 576)
        { 
            Reel.Downsize[0, 9] = 576 - Reel.x[0, 9];
            Reel.Downscale[0, 9] = Reel.Downsize[0, 9] / 128;
            // Subtracting (128 - Downsize) / 2 keeps the strip from x - 64 to 512: x = 496 gives
            // Downscale 0.625, centre 472 and a span of 432 to 512.
            Reel.Downsize2[0, 9] = Reel.x[0, 9] - (128 * ((1 - Reel.Downscale[0, 9]) / 2));
            transform.localScale = new Vector3(128, Reel.Downsize[0, 9], 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, Reel.Downscale[0, 9]);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 1 - Reel.Downscale[0, 9]);
            gameObject.transform.position = new Vector3(Reel.Downsize2[0, 9], -210, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[0, 9] / 255);
        }
        else
        { 
            // At 576 and beyond the tile reverts to full size at x with alpha 0, so it is hidden.
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, 1);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.x[0, 9], -210, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0);
        }
    }
}
