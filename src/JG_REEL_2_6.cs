/*
 * Each physics step, this draws reel cell [2, 6] as a textured quad on the row at height 70,
 * taking the symbol from Reel.Tp and the scroll position from Reel.x. Five bands of x set the
 * look: hidden at either end, full size in the middle, and cropped to a partial strip while
 * entering or leaving. The two cropping bands write their computed values back into the shared
 * Reel arrays.
 */
using UnityEngine;

public class JG_REEL_2_6 : MonoBehaviour
{
    private Texture reelTexture;

    private void FixedUpdate()
    {
        reelTexture = jgImage.vgReel[Reel.Tp[2, 6], 0];
        gameObject.GetComponent<Renderer>().material.mainTexture = reelTexture;
        gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", reelTexture);
        // The -90 degree roll turns the quad's local Y onto world X, so the height scaled in the
        // edge bands narrows the strip along the direction x moves.
        transform.rotation = Quaternion.Euler(new Vector3(0f, 0f, -90.0f));
        if (Reel.x[2, 6] < 72)
        {
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, 1);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.x[2, 6], 70, -6);
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, 0);
        }

        else if (Reel.x[2, 6] >= 72 && Reel.x[2, 6] < 192)
        {
            // Entering band. For x = 128: Upsize = 64, Upscale = 0.5, Upsize2 = 128 + 128 * 0.25 =
            // 160. At x = 72 the height is 8.
            Reel.Upsize[2, 6] = Reel.x[2, 6] - 64;
            Reel.Upscale[2, 6] = Reel.Upsize[2, 6] / 128;
            // At x = 192, Upscale reaches 1 and Upsize2 equals x, so this band meets the full-size
            // band without a jump.
            Reel.Upsize2[2, 6] = Reel.x[2, 6] - -(128 * ((1 - Reel.Upscale[2, 6]) / 2));

            transform.localScale = new Vector3(128, Reel.Upsize[2, 6], 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, Reel.Upscale[2, 6]);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.Upsize2[2, 6], 70, -6);
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, Reel.Alpha[2, 6] / 255);
        }

        else if (Reel.x[2, 6] >= 192 && Reel.x[2, 6] <= 448)
        {
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, 1);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.x[2, 6], 70, -6);
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, Reel.Alpha[2, 6] / 255);
        }

        else if (Reel.x[2, 6] > 448 && Reel.x[2, 6] < 576)
        {
            Reel.Downsize[2, 6] = 576 - Reel.x[2, 6];
            Reel.Downscale[2, 6] = Reel.Downsize[2, 6] / 128;
            // This mirrors the entering band. For x = 512: Downsize 64, Downscale 0.5, Downsize2 =
            // 512 - 32 = 480. At x = 448 all three match the full-size band.
            Reel.Downsize2[2, 6] = Reel.x[2, 6] - 128 * ((1 - Reel.Downscale[2, 6]) / 2);

            transform.localScale = new Vector3(128, Reel.Downsize[2, 6], 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, Reel.Downscale[2, 6]);
            // An offset of 1 - Downscale keeps the far end of the texture, v from 0.5 to 1 at x =
            // 512, while the entering band shows v from 0 up to Upscale.
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 1 - Reel.Downscale[2, 6]);
            gameObject.transform.position = new Vector3(Reel.Downsize2[2, 6], 70, -6);
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, Reel.Alpha[2, 6] / 255);
        }
        else
        {
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, 1);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.x[2, 6], 70, -6);
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, 0);
        }
    }

}
