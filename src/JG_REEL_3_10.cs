/*
 * Each fixed step, draws the reel symbol for slot [3, 10] from shared Reel state. The texture
 * comes from Reel.Tp, and Reel.x picks one of five bands: hidden, growing in, whole, shrinking out
 * or hidden again. The grow and shrink bands write their computed sizes back into Reel's Up and
 * Down arrays.
 */
using UnityEngine;

public class JG_REEL_3_10 : MonoBehaviour
{
    private Texture symbolTexture;

    void FixedUpdate()
    {
        symbolTexture = jgImage.vgReel[Reel.Tp[3, 10], 0];
        gameObject.GetComponent<Renderer>().material.mainTexture = symbolTexture;
        gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", symbolTexture);
        // The -90° turn about Z lays the quad's local Y, the axis scaled in the edge bands, along
        // world X, where Reel.x moves.
        transform.rotation = Quaternion.Euler(new Vector3(0, 0, -90));
        if (Reel.x[3, 10] < 72f)
        {
            // Below 72 the quad keeps full size but gets alpha 0, so it is placed yet hidden.
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, 1);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.x[3, 10], 210, -6);
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, 0);
        }
        else if (Reel.x[3, 10] >= 72f && Reel.x[3, 10] < 192f)
        {
            // Length rises from 8 at x = 72 to 128 at x = 192, meeting the full-size band without
            // a jump.
            Reel.Upsize[3, 10] = Reel.x[3, 10] - 64;
            Reel.Upscale[3, 10] = Reel.Upsize[3, 10] / 128;
            // Subtracting a negated term moves the centre right by half the missing height, which
            // keeps the symbol's leading edge pinned. For x = 128: Upsize 64, Upscale 0.5, centre
            // at 128 + 32 = 160.
            Reel.Upsize2[3, 10] = Reel.x[3, 10] - -(128 * ((1 - Reel.Upscale[3, 10]) / 2));
            transform.localScale = new Vector3(128, Reel.Upsize[3, 10], 1);
            // A V scale equal to the length fraction, with offset 0, crops the image to its lower
            // part instead of squashing it.
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, Reel.Upscale[3, 10]);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.Upsize2[3, 10], 210, -6);
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, Reel.Alpha[3, 10] / 255f);
        }
        else if (Reel.x[3, 10] >= 192f && Reel.x[3, 10] <= 448f)
        {
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, 1);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.x[3, 10], 210, -6);
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, Reel.Alpha[3, 10] / 255f);
        }
        else if (Reel.x[3, 10] > 448f && Reel.x[3, 10] < 576)
        {
            Reel.Downsize[3, 10] = 576 - Reel.x[3, 10];
            Reel.Downscale[3, 10] = Reel.Downsize[3, 10] / 128;
            // Minus moves the centre left, keeping the left edge at x - 64. For x = 512: Downsize
            // 64, Downscale 0.5, centre 480.
            Reel.Downsize2[3, 10] = Reel.x[3, 10] - (128 * ((1 - Reel.Downscale[3, 10]) / 2));
            transform.localScale = new Vector3(128, Reel.Downsize[3, 10], 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, Reel.Downscale[3, 10]);
            // Offset 1 - Downscale keeps the upper part of the image, V 0.5 to 1 at x = 512.
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 1f - Reel.Downscale[3, 10]);
            gameObject.transform.position = new Vector3(Reel.Downsize2[3, 10], 210, -6);
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, Reel.Alpha[3, 10] / 255f);
        }
        else
        {
            // Reached for x of 576 or more: full size again, hidden with alpha 0.
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, 1);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.x[3, 10], 210, -6);
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, 0);
        }
    }
}
