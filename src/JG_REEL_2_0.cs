/*
 * Positions and crops the reel cell at Reel index [2,0]. Unlike the row-1 cells, it sits on the
 * row at world y = +70. Each FixedUpdate takes the symbol texture from jgImage.vgReel via Reel.Tp
 * and then puts Reel.x into one of five bands: hidden, growing, full, shrinking or hidden. The two
 * crop bands scale the quad and its texture by the same ratio, shift the centre, and write those
 * results into the Reel arrays for this cell. The visible bands take their opacity from
 * Reel.Alpha.
 */
using UnityEngine;

public class JG_REEL_2_0 : MonoBehaviour
{
    Texture symbolTexture;
    void FixedUpdate()
    {
        // This cell's Reel.Tp entry selects the texture. The second index of vgReel is fixed at 0.
        symbolTexture = jgImage.vgReel[Reel.Tp[2, 0], 0];
        gameObject.GetComponent<Renderer>().material.mainTexture = (symbolTexture);
        gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", symbolTexture);
        transform.rotation = Quaternion.Euler(new Vector3(0, 0, -90f));
        if (Reel.x[2, 0] < 72)
        {
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, 1f);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0);
            // The row position is y = 70 in every branch here, which is the only difference from
            // the row-1 cells.
            gameObject.transform.position = new Vector3(Reel.x[2, 0], 70, -6);
            // Alpha 0 keeps the cell hidden before x reaches 72.
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
        }
        else if (Reel.x[2, 0] >= 72 && Reel.x[2, 0] < 192)
        {
            // Example: x=180 gives Upsize=116, Upscale=0.90625 and Upsize2 = 180 + 6 = 186, close
            // to the full-size start at 192.
            Reel.Upsize[2, 0] = Reel.x[2, 0] - 64f;
            Reel.Upscale[2, 0] = Reel.Upsize[2, 0] / 128f;
            Reel.Upsize2[2, 0] = Reel.x[2, 0] - -(128f * ((1f - Reel.Upscale[2, 0]) / 2f));
            transform.localScale = new Vector3(128, Reel.Upsize[2, 0], 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, Reel.Upscale[2, 0]);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0);
            gameObject.transform.position = new Vector3(Reel.Upsize2[2, 0], 70, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[2, 0] / 255f);
        }
        else if (Reel.x[2, 0] >= 192 && Reel.x[2, 0] <= 448)
        {
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, 1f);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0);
            gameObject.transform.position = new Vector3(Reel.x[2, 0], 70, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[2, 0] / 255f);
        }
        else if (Reel.x[2, 0] > 448 && Reel.x[2, 0] < 576)
        {
            // As an example, x=464 gives Downsize=112, Downscale=0.875 and Downsize2 = 464 - 8 =
            // 456.
            Reel.Downsize[2, 0] = 576f - Reel.x[2, 0];
            Reel.Downscale[2, 0] = Reel.Downsize[2, 0] / 128f;
            Reel.Downsize2[2, 0] = Reel.x[2, 0] - 128f * ((1f - Reel.Downscale[2, 0]) / 2f);

            transform.localScale = new Vector3(128, Reel.Downsize[2, 0], 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, Reel.Downscale[2, 0]);
            // Offset 1 - scale shows the upper slice of the texture as the cell shrinks toward
            // 576.
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 1f - Reel.Downscale[2, 0]);
            gameObject.transform.position = new Vector3(Reel.Downsize2[2, 0], 70, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[2, 0] / 255f);
        }
        else
        {
            // This branch covers x of 576 and above. The quad is restored to full size but left
            // fully transparent.
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, 1f);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0);
            gameObject.transform.position = new Vector3(Reel.x[2, 0], 70, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
        }
    }
}
