/*
 * Each physics step, this places one textured quad from the shared Reel arrays at index [1, 0] and
 * clips it along world X. It is hidden with alpha 0 below x 72 and from 576 up. It is cut to a
 * partial width from 72 to 192 and from 448 to 576, and shown whole from 192 to 448. While
 * visible, it always stays within world X 128 to 512.
 */
using UnityEngine;

public class JG_REEL_1_0 : MonoBehaviour
{
    Texture texture;

    void FixedUpdate()
    {

        // Reel.Tp[1, 0] picks the row of jgImage.vgReel, and column 0 is always used. The same
        // texture goes into both the main slot and _Texture2.
        texture = jgImage.vgReel[Reel.Tp[1, 0], 0];
        gameObject.GetComponent<Renderer>().material.mainTexture = texture;
        gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", texture);
        // The -90 degree Z turn lays the quad's local Y axis along world X, so every Y scale set
        // below is the quad's width in the direction Reel.x measures.
        transform.rotation = Quaternion.Euler(new Vector3(0.0f, 0.0f, -90.0f));
        if (Reel.x[1, 0] < 72.0f)
        {
            transform.localScale = new Vector3(128.0f, 128.0f, 1.0f);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1.0f, 1.0f);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0.0f, 0.0f);
            gameObject.transform.position = new Vector3(Reel.x[1, 0], -70.0f, -6.0f);
            GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
            return;
        }
        if (Reel.x[1, 0] >= 72.0f && Reel.x[1, 0] < 192.0f)
        {
            // Upsize grows from 8 at x=72 to just under 128 before x=192. Example: x=128 gives
            // Upsize 64, Upscale 0.5, and Upsize2 128+32=160.
            Reel.Upsize[1, 0] = Reel.x[1, 0] - 64.0f;
            Reel.Upscale[1, 0] = Reel.Upsize[1, 0] / 128.0f;
            // This shifts the centre so the upper edge stays at x+64 and the lower edge at 128. At
            // x=72 the centre is 72+60=132, and the 8-wide quad spans 128 to 136.
            Reel.Upsize2[1, 0] = Reel.x[1, 0] - -(128.0f * ((1.0f - Reel.Upscale[1, 0]) / 2.0f));
            transform.localScale = new Vector3(128.0f, Reel.Upsize[1, 0], 1.0f);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1.0f, Reel.Upscale[1, 0]);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0.0f, 0.0f);
            gameObject.transform.position = new Vector3(Reel.Upsize2[1, 0], -70.0f, -6.0f);
            GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, Reel.Alpha[1, 0] / 255.0f);
            return;
        }
        if (Reel.x[1, 0] >= 192.0f && Reel.x[1, 0] <= 448.0f)
        {
            transform.localScale = new Vector3(128.0f, 128.0f, 1.0f);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1.0f, 1.0f);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0.0f, 0.0f);
            gameObject.transform.position = new Vector3(Reel.x[1, 0], -70.0f, -6.0f);
            GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, Reel.Alpha[1, 0] / 255.0f);
            return;
        }
        if (Reel.x[1, 0] > 448.0f && Reel.x[1, 0] < 576.0f)
        {
            Reel.Downsize[1, 0] = 576.0f - Reel.x[1, 0];
            Reel.Downscale[1, 0] = Reel.Downsize[1, 0] / 128.0f;
            // The lower edge stays at x-64 and the upper edge at 512. For example, x=512 gives
            // Downsize 64, Downscale 0.5 and centre 480, spanning 448 to 512.
            Reel.Downsize2[1, 0] = Reel.x[1, 0] - 128.0f * ((1.0f - Reel.Downscale[1, 0]) / 2.0f);
            transform.localScale = new Vector3(128.0f, Reel.Downsize[1, 0], 1.0f);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1.0f, Reel.Downscale[1, 0]);
            // An offset of 1-Downscale samples V from 1-Downscale to 1, whereas the growing branch
            // samples V from 0 to Upscale.
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0.0f, 1.0f - Reel.Downscale[1, 0]);
            gameObject.transform.position = new Vector3(Reel.Downsize2[1, 0], -70.0f, -6.0f);
            GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, Reel.Alpha[1, 0] / 255.0f);
            return;
        }
        // This is reached when x is 576 or more, or NaN, since every comparison above then fails;
        // the quad is hidden as in the first branch.
        transform.localScale = new Vector3(128.0f, 128.0f, 1.0f);
        GetComponent<Renderer>().material.mainTextureScale = new Vector2(1.0f, 1.0f);
        GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0.0f, 0.0f);
        gameObject.transform.position = new Vector3(Reel.x[1, 0], -70.0f, -6.0f);
        GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
    }
}
