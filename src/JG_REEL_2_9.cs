/*
 * This updates reel cell [2, 9] on the row at height 70 once per physics step. It fetches the
 * symbol texture chosen by Reel.Tp, then branches on Reel.x into five bands that set scale,
 * texture crop, position and opacity. Only the two clipping bands write to Reel, storing their
 * Upsize or Downsize values. Nothing else is carried over between steps.
 */
using UnityEngine;

public class JG_REEL_2_9 : MonoBehaviour
{
    /// <summary>
    /// This is overwritten on every FixedUpdate, so it never carries a texture from one step to the
    /// next.
    /// </summary>
    private Texture reelTexture;
    
    private void FixedUpdate()
    {
        reelTexture = jgImage.vgReel[Reel.Tp[2, 9], 0];
        gameObject.GetComponent<Renderer>().material.mainTexture = reelTexture;
        gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", reelTexture);
        // With a -90 degree roll, the quad's local Y lies along world X, so the height set below
        // controls how much of the strip shows in the scroll direction.
        transform.rotation = Quaternion.Euler(new Vector3(0f, 0f, -90.0f));
        if (Reel.x[2, 9] < 72)
        {
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, 1);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.x[2, 9], 70, -6);
            // Below 72 the quad stays at full size with alpha 0, so it is present but invisible.
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, 0);
        }

        else if (Reel.x[2, 9] >= 72 && Reel.x[2, 9] < 192)
        {
            // Entering: the height equals the distance past 64 and the texture is cropped to
            // match. Example: x = 128 gives Upsize 64, Upscale 0.5, Upsize2 = 128 + 32 = 160.
            Reel.Upsize[2, 9] = Reel.x[2, 9] - 64;
            Reel.Upscale[2, 9] = Reel.Upsize[2, 9] / 128;
            // At x = 192, Upscale is 1 and Upsize2 equals x, which matches the full-size band
            // exactly.
            Reel.Upsize2[2, 9] = Reel.x[2, 9] - -(128 * ((1 - Reel.Upscale[2, 9]) / 2));

            transform.localScale = new Vector3(128, Reel.Upsize[2, 9], 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, Reel.Upscale[2, 9]);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.Upsize2[2, 9], 70, -6);
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, Reel.Alpha[2, 9] / 255);
        }

        else if (Reel.x[2, 9] >= 192 && Reel.x[2, 9] <= 448)
        {
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, 1);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.x[2, 9], 70, -6);
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, Reel.Alpha[2, 9] / 255);
        }

        else if (Reel.x[2, 9] > 448 && Reel.x[2, 9] < 576)
        {
            Reel.Downsize[2, 9] = 576 - Reel.x[2, 9];
            Reel.Downscale[2, 9] = Reel.Downsize[2, 9] / 128;
            // For x = 544: Downsize 32, Downscale 0.25, Downsize2 = 544 - 48 = 496. At x = 448 the
            // values match the full-size band.
            Reel.Downsize2[2, 9] = Reel.x[2, 9] - 128 * ((1 - Reel.Downscale[2, 9]) / 2);

            transform.localScale = new Vector3(128, Reel.Downsize[2, 9], 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, Reel.Downscale[2, 9]);
            // Offset 1 - Downscale keeps the top of the texture, v from 0.75 to 1 at x = 544,
            // which mirrors the entering crop from v = 0.
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 1 - Reel.Downscale[2, 9]);
            gameObject.transform.position = new Vector3(Reel.Downsize2[2, 9], 70, -6);
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, Reel.Alpha[2, 9] / 255);
        }
        else
        {
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, 1);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.x[2, 9], 70, -6);
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, 0);
        }
    }

}
