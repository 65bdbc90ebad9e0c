/*
 * Draws the reel cell at Reel index [1,9] as a textured 128-unit quad on the row at world y = -70.
 * Every FixedUpdate sets the symbol texture from jgImage.vgReel and Reel.Tp. It then uses Reel.x
 * to place the quad: hidden below 72, growing from 72 to 192, whole from 192 to 448, shrinking
 * until 576, and hidden after that. While growing or shrinking, the quad height and the texture's
 * UV scale use the same ratio, so the symbol is cropped, not squashed.
 */
using UnityEngine;

public class JG_REEL_1_9 : MonoBehaviour
{
    Texture symbolTexture;
    void FixedUpdate()
    {
        // Only column 0 of vgReel is read. The row comes from this cell's Reel.Tp.
        symbolTexture = jgImage.vgReel[Reel.Tp[1, 9], 0];
        gameObject.GetComponent<Renderer>().material.mainTexture = (symbolTexture);
        gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", symbolTexture);
        // After this rotation the quad's local Y lies along world X, so the Y scale changes below
        // crop along the reel's motion.
        transform.rotation = Quaternion.Euler(new Vector3(0, 0, -90f));
        if (Reel.x[1, 9] < 72)
        {
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, 1f);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0);
            gameObject.transform.position = new Vector3(Reel.x[1, 9], -70, -6);
            // Zero alpha hides the cell before it enters the visible area at 72.
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
        }
        else if (Reel.x[1, 9] >= 72 && Reel.x[1, 9] < 192)
        {
            // Example: x=120 gives Upsize=56, Upscale=0.4375 and Upsize2 = 120 + 36 = 156.
            Reel.Upsize[1, 9] = Reel.x[1, 9] - 64f;
            Reel.Upscale[1, 9] = Reel.Upsize[1, 9] / 128f;
            Reel.Upsize2[1, 9] = Reel.x[1, 9] - -(128f * ((1f - Reel.Upscale[1, 9]) / 2f));
            transform.localScale = new Vector3(128, Reel.Upsize[1, 9], 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, Reel.Upscale[1, 9]);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0);
            gameObject.transform.position = new Vector3(Reel.Upsize2[1, 9], -70, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[1, 9] / 255f);
        }
        else if (Reel.x[1, 9] >= 192 && Reel.x[1, 9] <= 448)
        {
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, 1f);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0);
            gameObject.transform.position = new Vector3(Reel.x[1, 9], -70, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[1, 9] / 255f);
        }
        else if (Reel.x[1, 9] > 448 && Reel.x[1, 9] < 576)
        {
            // For example, x=540 gives Downsize=36, Downscale=0.28125 and Downsize2 = 540 - 46 =
            // 494.
            Reel.Downsize[1, 9] = 576f - Reel.x[1, 9];
            Reel.Downscale[1, 9] = Reel.Downsize[1, 9] / 128f;
            Reel.Downsize2[1, 9] = Reel.x[1, 9] - 128f * ((1f - Reel.Downscale[1, 9]) / 2f);

            transform.localScale = new Vector3(128, Reel.Downsize[1, 9], 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, Reel.Downscale[1, 9]);
            // Offset 1 - scale keeps the upper slice of the texture on screen as the quad shrinks.
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 1f - Reel.Downscale[1, 9]);
            gameObject.transform.position = new Vector3(Reel.Downsize2[1, 9], -70, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[1, 9] / 255f);
        }
        else
        {
            // This branch covers x of 576 and above, where the cell is drawn at full size with
            // alpha 0.
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, 1f);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0);
            gameObject.transform.position = new Vector3(Reel.x[1, 9], -70, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
        }
    }
}
