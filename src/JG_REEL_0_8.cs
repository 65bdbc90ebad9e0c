/*
 * Renders the reel tile stored at Reel [0, 8] on every FixedUpdate: the symbol texture comes from
 * Reel.Tp, and the placement comes from Reel.x. A full tile is 128 units long and centred on x. In
 * the entry and exit bands it is shortened and recentred, and the texture is cropped to match.
 * Outside 72 to 576 the tile is kept but made transparent.
 */
using UnityEngine;

public class JG_REEL_0_8 : MonoBehaviour
{
    Texture symbolTexture; void FixedUpdate()
    {
        // Reel.Tp[0, 8] is read again on each step, so a changed symbol index shows on the next
        // fixed update; the second index into jgImage.vgReel is 0.
        symbolTexture = jgImage.vgReel[Reel.Tp[0, 8], 0];
            gameObject.GetComponent<Renderer>().material.mainTexture = symbolTexture;
        gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", symbolTexture);

        transform.rotation = Quaternion.Euler(new Vector3(0, 0, -90));

        if (Reel.x[0, 8] < 72)
        { 
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, 1);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.x[0, 8], -210, -6);
            // Below 72 the tile is left full size at x with alpha 0, so it cannot be seen.
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0);
        }
        else
        if (Reel.x[0, 8] >= 72 && Reel.x[0, 8] < 192)
        { 
            // The growing length counts from 64. For example, x = 180 gives Upsize 116.
            Reel.Upsize[0, 8] = Reel.x[0, 8] - 64;
            Reel.Upscale[0, 8] = Reel.Upsize[0, 8] / 128;
            // The shift (128 - Upsize) / 2 keeps the left edge at 128 and the right edge at x +
            // 64: x = 96 gives Upscale 0.25, centre 144 and a span of 128 to 160.
            Reel.Upsize2[0, 8] = Reel.x[0, 8] - -(128 * ((1 - Reel.Upscale[0, 8]) / 2));
            transform.localScale = new Vector3(128, Reel.Upsize[0, 8], 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, Reel.Upscale[0, 8]);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.Upsize2[0, 8], -210, -6);
            // Each visible band takes alpha from Reel.Alpha divided by 255, and the two hidden
            // bands set it to 0.
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[0, 8] / 255);
        }
        else
        if (Reel.x[0, 8] >= 192 && Reel.x[0, 8] <= 448)
        { 
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, 1);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.x[0, 8], -210, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[0, 8] / 255);
        }
        else
        if (Reel.x[0, 8] > 448 && Reel.x[0, 8] < 576)
        { 
            Reel.Downsize[0, 8] = 576 - Reel.x[0, 8];
            Reel.Downscale[0, 8] = Reel.Downsize[0, 8] / 128;
            // Subtracting (128 - Downsize) / 2 pins the right edge at 512: x = 528 gives Downscale
            // 0.375, centre 488 and a span of 464 to 512.
            Reel.Downsize2[0, 8] = Reel.x[0, 8] - (128 * ((1 - Reel.Downscale[0, 8]) / 2));
            transform.localScale = new Vector3(128, Reel.Downsize[0, 8], 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, Reel.Downscale[0, 8]);
            // The offset 1 - Downscale selects the top of the texture's V range, so the symbol is
            // cropped, not squashed.
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 1 - Reel.Downscale[0, 8]);
            gameObject.transform.position = new Vector3(Reel.Downsize2[0, 8], -210, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[0, 8] / 255);
        }
        else
        { 
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, 1);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.x[0, 8], -210, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0);
        }
    }
}
