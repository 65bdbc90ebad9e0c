/*
 * Moves and crops the quad for the reel cell at Reel index [1,8] on the row at world y = -70. On
 * each FixedUpdate it reads this cell's symbol index, x position and alpha from the static Reel
 * arrays. The cell is hidden below 72 and from 576 up, and is shown whole from 192 to 448. In the
 * two bands between, it is cropped along world X and its centre is shifted. The crop values it
 * computes are stored in Reel's Upsize and Downsize arrays rather than in locals.
 */
using UnityEngine;

public class JG_REEL_1_8 : MonoBehaviour
{
    /// <summary>
    /// Written at the top of every step before it is used, so it keeps no state between frames.
    /// </summary>
    Texture symbolTexture;
    void FixedUpdate()
    {
        symbolTexture = jgImage.vgReel[Reel.Tp[1, 8], 0];
        // Renderer.material gives this renderer its own material instance, so these texture and
        // colour changes affect only this cell.
        gameObject.GetComponent<Renderer>().material.mainTexture = (symbolTexture);
        gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", symbolTexture);
        transform.rotation = Quaternion.Euler(new Vector3(0, 0, -90f));
        // The band edges are 72, 192, 448 and 576. Exactly 448 counts as full size, and exactly
        // 576 falls to the hidden branch.
        if (Reel.x[1, 8] < 72)
        {
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, 1f);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0);
            gameObject.transform.position = new Vector3(Reel.x[1, 8], -70, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
        }
        else if (Reel.x[1, 8] >= 72 && Reel.x[1, 8] < 192)
        {
            // Example: x=160 gives Upsize=96, Upscale=0.75 and Upsize2 = 160 + 16 = 176. These
            // values are also written back to the shared Reel arrays.
            Reel.Upsize[1, 8] = Reel.x[1, 8] - 64f;
            Reel.Upscale[1, 8] = Reel.Upsize[1, 8] / 128f;
            Reel.Upsize2[1, 8] = Reel.x[1, 8] - -(128f * ((1f - Reel.Upscale[1, 8]) / 2f));
            transform.localScale = new Vector3(128, Reel.Upsize[1, 8], 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, Reel.Upscale[1, 8]);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0);
            gameObject.transform.position = new Vector3(Reel.Upsize2[1, 8], -70, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[1, 8] / 255f);
        }
        else if (Reel.x[1, 8] >= 192 && Reel.x[1, 8] <= 448)
        {
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, 1f);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0);
            gameObject.transform.position = new Vector3(Reel.x[1, 8], -70, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[1, 8] / 255f);
        }
        else if (Reel.x[1, 8] > 448 && Reel.x[1, 8] < 576)
        {
            // As an example, x=512 gives Downsize=64, Downscale=0.5 and Downsize2 = 512 - 32 =
            // 480.
            Reel.Downsize[1, 8] = 576f - Reel.x[1, 8];
            Reel.Downscale[1, 8] = Reel.Downsize[1, 8] / 128f;
            Reel.Downsize2[1, 8] = Reel.x[1, 8] - 128f * ((1f - Reel.Downscale[1, 8]) / 2f);

            transform.localScale = new Vector3(128, Reel.Downsize[1, 8], 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, Reel.Downscale[1, 8]);
            // Offset 1 - scale shows the upper slice of the texture, while the entering band shows
            // the lower slice.
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 1f - Reel.Downscale[1, 8]);
            gameObject.transform.position = new Vector3(Reel.Downsize2[1, 8], -70, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[1, 8] / 255f);
        }
        else
        {
            // This branch covers x of 576 and above. The quad is full size but has alpha 0.
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, 1f);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0);
            gameObject.transform.position = new Vector3(Reel.x[1, 8], -70, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
        }
    }
}
