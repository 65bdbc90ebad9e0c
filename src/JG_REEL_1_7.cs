/*
 * Renders the reel cell at Reel index [1,7] as a 128-unit quad at world y = -70, turned -90° about
 * z so that its height runs along world X. Each physics step it takes the texture from
 * jgImage.vgReel using Reel.Tp. It then uses Reel.x to choose between hiding the quad, growing it
 * in from 72 to 192, showing it whole up to 448, or shrinking it out by 576. In the two crop
 * bands, the quad's scale, the texture's UV scale and offset, and the centre position are changed
 * together.
 */
using UnityEngine;

public class JG_REEL_1_7 : MonoBehaviour
{
    Texture symbolTexture;
    void FixedUpdate()
    {
        // The vgReel entry is chosen by this cell's Reel.Tp value, with the second index fixed at
        // 0.
        symbolTexture = jgImage.vgReel[Reel.Tp[1, 7], 0];
        gameObject.GetComponent<Renderer>().material.mainTexture = (symbolTexture);
        gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", symbolTexture);
        transform.rotation = Quaternion.Euler(new Vector3(0, 0, -90f));
        if (Reel.x[1, 7] < 72)
        {
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, 1f);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0);
            gameObject.transform.position = new Vector3(Reel.x[1, 7], -70, -6);
            // Alpha 0 keeps the cell hidden below 72 even though it has full size.
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
        }
        else if (Reel.x[1, 7] >= 72 && Reel.x[1, 7] < 192)
        {
            // The cell grows over 120 units of x and reaches 128 in height. At x=192 - ε the
            // scale is just under 1, so it meets full size with no jump.
            Reel.Upsize[1, 7] = Reel.x[1, 7] - 64f;
            Reel.Upscale[1, 7] = Reel.Upsize[1, 7] / 128f;
            // At x=72 the centre sits at 132, 60 ahead of x.
            Reel.Upsize2[1, 7] = Reel.x[1, 7] - -(128f * ((1f - Reel.Upscale[1, 7]) / 2f));
            transform.localScale = new Vector3(128, Reel.Upsize[1, 7], 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, Reel.Upscale[1, 7]);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0);
            gameObject.transform.position = new Vector3(Reel.Upsize2[1, 7], -70, -6);
            // Reel.Alpha is divided by 255 to give Color's 0 to 1 alpha, so 255 is fully opaque.
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[1, 7] / 255f);
        }
        else if (Reel.x[1, 7] >= 192 && Reel.x[1, 7] <= 448)
        {
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, 1f);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0);
            gameObject.transform.position = new Vector3(Reel.x[1, 7], -70, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[1, 7] / 255f);
        }
        else if (Reel.x[1, 7] > 448 && Reel.x[1, 7] < 576)
        {
            // Just past the full band, x=450 gives Downsize=126, Downscale=0.984375 and Downsize2
            // = 450 - 1 = 449. The crop therefore starts almost at full size.
            Reel.Downsize[1, 7] = 576f - Reel.x[1, 7];
            Reel.Downscale[1, 7] = Reel.Downsize[1, 7] / 128f;
            Reel.Downsize2[1, 7] = Reel.x[1, 7] - 128f * ((1f - Reel.Downscale[1, 7]) / 2f);

            transform.localScale = new Vector3(128, Reel.Downsize[1, 7], 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, Reel.Downscale[1, 7]);
            // Offsetting by 1 - scale keeps the top part of the texture in view as the quad
            // shrinks.
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 1f - Reel.Downscale[1, 7]);
            gameObject.transform.position = new Vector3(Reel.Downsize2[1, 7], -70, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[1, 7] / 255f);
        }
        else
        {
            // This branch covers x of 576 and above. The cell is hidden with alpha 0 and restored
            // to full size.
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, 1f);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0);
            gameObject.transform.position = new Vector3(Reel.x[1, 7], -70, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
        }
    }
}
