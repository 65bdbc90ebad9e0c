/*
 * Places and crops the quad for the reel cell at Reel index [1,6], on the row at world y = -70.
 * Every FixedUpdate reads Reel.Tp, Reel.x and Reel.Alpha for this cell and applies the result to
 * the transform and the renderer's material. Reel.x selects one of five bands. In the bands
 * outside 72 to 576 the quad is fully transparent. From 192 to 448 it is shown whole. Between
 * those, it is cropped in the direction of x, and the cropped size is written to Reel's Upsize or
 * Downsize arrays.
 */
using UnityEngine;

public class JG_REEL_1_6 : MonoBehaviour
{
    Texture symbolTexture;
    void FixedUpdate()
    {
        // Reel.Tp[1,6] selects the symbol. The second index into vgReel is fixed at 0.
        symbolTexture = jgImage.vgReel[Reel.Tp[1, 6], 0];
        gameObject.GetComponent<Renderer>().material.mainTexture = (symbolTexture);
        // The same texture is also assigned to the shader property "_Texture2", so both texture
        // slots show this symbol.
        gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", symbolTexture);
        transform.rotation = Quaternion.Euler(new Vector3(0, 0, -90f));
        // Before 72 the cell is drawn with zero alpha, keeping it hidden.
        if (Reel.x[1, 6] < 72)
        {
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, 1f);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0);
            gameObject.transform.position = new Vector3(Reel.x[1, 6], -70, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
        }
        else if (Reel.x[1, 6] >= 72 && Reel.x[1, 6] < 192)
        {
            // Entering band worked numbers: at x=100, Upsize=36 and Upscale=0.28125. Upsize2 = 100
            // + 128·(0.71875/2) = 146.
            Reel.Upsize[1, 6] = Reel.x[1, 6] - 64f;
            Reel.Upscale[1, 6] = Reel.Upsize[1, 6] / 128f;
            Reel.Upsize2[1, 6] = Reel.x[1, 6] - -(128f * ((1f - Reel.Upscale[1, 6]) / 2f));
            transform.localScale = new Vector3(128, Reel.Upsize[1, 6], 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, Reel.Upscale[1, 6]);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0);
            gameObject.transform.position = new Vector3(Reel.Upsize2[1, 6], -70, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[1, 6] / 255f);
        }
        else if (Reel.x[1, 6] >= 192 && Reel.x[1, 6] <= 448)
        {
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, 1f);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0);
            gameObject.transform.position = new Vector3(Reel.x[1, 6], -70, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[1, 6] / 255f);
        }
        else if (Reel.x[1, 6] > 448 && Reel.x[1, 6] < 576)
        {
            // For example, x=560 gives Downsize=16, Downscale=0.125 and Downsize2 = 560 - 56 =
            // 504.
            Reel.Downsize[1, 6] = 576f - Reel.x[1, 6];
            Reel.Downscale[1, 6] = Reel.Downsize[1, 6] / 128f;
            Reel.Downsize2[1, 6] = Reel.x[1, 6] - 128f * ((1f - Reel.Downscale[1, 6]) / 2f);

            transform.localScale = new Vector3(128, Reel.Downsize[1, 6], 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, Reel.Downscale[1, 6]);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 1f - Reel.Downscale[1, 6]);
            gameObject.transform.position = new Vector3(Reel.Downsize2[1, 6], -70, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[1, 6] / 255f);
        }
        else
        {
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, 1f);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0);
            gameObject.transform.position = new Vector3(Reel.x[1, 6], -70, -6);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
        }
    }
}
