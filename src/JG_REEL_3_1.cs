/*
 * Every physics step, this sets the quad for reel cell [3, 1] on the row at height 210 from the
 * static Reel arrays. It looks up the symbol in jgImage.vgReel through Reel.Tp. It then uses
 * Reel.x to pick one of five bands for size, texture window, centre and opacity. The entering and
 * leaving bands record their computed sizes back into Reel.
 */
using UnityEngine;

public class JG_REEL_3_1 : MonoBehaviour
{
    /// <summary>
    /// This is replaced at the start of every FixedUpdate, so it only holds the current step's
    /// texture.
    /// </summary>
    private Texture reelTexture;
    private void FixedUpdate()
    {
        reelTexture = jgImage.vgReel[Reel.Tp[3, 1], 0];
        gameObject.GetComponent<Renderer>().material.mainTexture = reelTexture;
        gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", reelTexture);
        // The -90 degree roll aligns the quad's local Y with world X, so the shortened height in
        // the edge bands trims the strip along the scroll direction.
        transform.rotation = Quaternion.Euler(new Vector3(0f, 0f, -90.0f));
        if (Reel.x[3, 1] < 72)
        {
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, 1);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.x[3, 1], 210, -6);
            // Left of 72 the quad is full size but fully transparent, ignoring Reel.Alpha.
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, 0);
        }

        else if (Reel.x[3, 1] >= 72 && Reel.x[3, 1] < 192)
        {
            // Example: x = 128 gives Upsize 64, Upscale 0.5, Upsize2 160. At x = 72 the height is
            // 8.
            Reel.Upsize[3, 1] = Reel.x[3, 1] - 64;
            Reel.Upscale[3, 1] = Reel.Upsize[3, 1] / 128;
            Reel.Upsize2[3, 1] = Reel.x[3, 1] - -(128 * ((1 - Reel.Upscale[3, 1]) / 2));

            transform.localScale = new Vector3(128, Reel.Upsize[3, 1], 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, Reel.Upscale[3, 1]);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.Upsize2[3, 1], 210, -6);
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, Reel.Alpha[3, 1] / 255);
        }

        else if (Reel.x[3, 1] >= 192 && Reel.x[3, 1] <= 448)
        {
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, 1);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.x[3, 1], 210, -6);
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, Reel.Alpha[3, 1] / 255);
        }

        else if (Reel.x[3, 1] > 448 && Reel.x[3, 1] < 576)
        {
            Reel.Downsize[3, 1] = 576 - Reel.x[3, 1];
            Reel.Downscale[3, 1] = Reel.Downsize[3, 1] / 128;
            // For x = 560: Downsize 16, Downscale 0.125, Downsize2 = 560 - 56 = 504. At x = 448
            // the values equal the full-size band's.
            Reel.Downsize2[3, 1] = Reel.x[3, 1] - 128 * ((1 - Reel.Downscale[3, 1]) / 2);

            transform.localScale = new Vector3(128, Reel.Downsize[3, 1], 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, Reel.Downscale[3, 1]);
            // Offset 1 - Downscale shows only the top eighth of the texture at x = 560, the end
            // opposite to the part revealed while entering.
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 1 - Reel.Downscale[3, 1]);
            gameObject.transform.position = new Vector3(Reel.Downsize2[3, 1], 210, -6);
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, Reel.Alpha[3, 1] / 255);
        }
        else
        {
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, 1);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.x[3, 1], 210, -6);
            // For x of 576 or more this restores full size with alpha 0, rather than applying a
            // zero or negative height.
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, 0);
        }
    }
}
