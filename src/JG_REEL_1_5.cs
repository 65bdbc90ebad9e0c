/*
 * Draws the reel cell stored at index [1,5] of the shared Reel arrays as a 128-unit square,
 * textured quad on the row at world y = -70. On each FixedUpdate it takes the symbol texture from
 * jgImage.vgReel via Reel.Tp and then sorts Reel.x into five bands: hidden, growing, full size,
 * shrinking and hidden again. The growing and shrinking bands crop the quad and its texture
 * together and move its centre. They store their working sizes back into the Reel arrays at this
 * cell's index.
 */
using UnityEngine;

public class JG_REEL_1_5 : MonoBehaviour
{
    /// <summary>
    /// Set at the start of every step before it is read, so it holds nothing from one frame to the
    /// next.
    /// </summary>
    Texture symbolTexture;
    void FixedUpdate()
    {
        symbolTexture = jgImage.vgReel[Reel.Tp[1, 5], 0];
        gameObject.GetComponent<Renderer>().material.mainTexture = (symbolTexture);
        gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", symbolTexture);
        // A -90° turn about z points the quad's local Y axis along world +X. Every Y scale and Y
        // texture crop below therefore acts along the direction x moves.
        transform.rotation = Quaternion.Euler(new Vector3(0, 0, -90f));
        // Below 72 the quad is placed at full size but with alpha 0, so it stays invisible.
        if (Reel.x[1, 5] < 72)
        {
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, 1f);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0);
            gameObject.transform.position = new Vector3(Reel.x[1, 5], -70, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
        }
        else if (Reel.x[1, 5] >= 72 && Reel.x[1, 5] < 192)
        {
            // Entering band: the visible height grows from 8 to 128 over 120 units of x. At x=128,
            // Upsize=64, Upscale=0.5 and Upsize2=128+32=160.
            Reel.Upsize[1, 5] = Reel.x[1, 5] - 64f;
            Reel.Upscale[1, 5] = Reel.Upsize[1, 5] / 128f;
            // Subtracting a negative pushes the centre forward by half the cropped height. At x=72
            // this gives 72+60=132, and near 192 it meets x, so the position stays continuous.
            Reel.Upsize2[1, 5] = Reel.x[1, 5] - -(128f * ((1f - Reel.Upscale[1, 5]) / 2f));
            transform.localScale = new Vector3(128, Reel.Upsize[1, 5], 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, Reel.Upscale[1, 5]);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0);
            gameObject.transform.position = new Vector3(Reel.Upsize2[1, 5], -70, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[1, 5] / 255f);
        }
        else if (Reel.x[1, 5] >= 192 && Reel.x[1, 5] <= 448)
        {
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, 1f);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0);
            gameObject.transform.position = new Vector3(Reel.x[1, 5], -70, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[1, 5] / 255f);
        }
        else if (Reel.x[1, 5] > 448 && Reel.x[1, 5] < 576)
        {
            // In the leaving band the height falls from 128 just past 448 to 0 at 576. For
            // example, x=500 gives Downsize=76 and Downscale=0.59375.
            Reel.Downsize[1, 5] = 576f - Reel.x[1, 5];
            Reel.Downscale[1, 5] = Reel.Downsize[1, 5] / 128f;
            // The centre moves back by half the cropped height. At x=500 it is 500 - 26 = 474, and
            // as x nears 576 it nears 512.
            Reel.Downsize2[1, 5] = Reel.x[1, 5] - 128f * ((1f - Reel.Downscale[1, 5]) / 2f);

            transform.localScale = new Vector3(128, Reel.Downsize[1, 5], 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, Reel.Downscale[1, 5]);
            // An offset of 1 - scale shows the upper slice of the texture, the opposite end from
            // the entering band, which shows the slice starting at v = 0.
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 1f - Reel.Downscale[1, 5]);
            gameObject.transform.position = new Vector3(Reel.Downsize2[1, 5], -70, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[1, 5] / 255f);
        }
        else
        {
            // This branch covers x of 576 and above, where the quad is again full size and fully
            // transparent.
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, 1f);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0);
            gameObject.transform.position = new Vector3(Reel.x[1, 5], -70, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
        }
    }
}
