/*
 * Each physics step, renders one reel cell from shared static state: the texture comes from
 * jgImage.vgReel indexed by Reel.Tp[2, 1], and the position Reel.x[2, 1] decides how the quad is
 * placed, cropped and faded. Below 72 the cell is hidden, from 72 up to 192 it grows, from 192
 * through 448 it is full size, above 448 up to 576 it shrinks, and past that it is hidden again.
 * The growing and shrinking bands also write their intermediate sizes into the shared Reel arrays
 * at [2, 1].
 */
using UnityEngine;

public class JG_REEL_2_1 : MonoBehaviour
{
    Texture symbolTexture;
    private void FixedUpdate()
    {

        symbolTexture = jgImage.vgReel[Reel.Tp[2, 1], 0];
        gameObject.GetComponent<Renderer>().material.mainTexture = symbolTexture;
        gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", symbolTexture);
        // Turning the quad -90 degrees about z lays its local y axis along world x, so the height
        // set through localScale.y runs along the axis that x moves on.
        transform.rotation = Quaternion.Euler(new Vector3(0, 0, -90));

        if (Reel.x[2, 1] < 72)
        {
            transform.localScale = new Vector3(128, 128, 1);

            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, 1f);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0f);
            gameObject.transform.position = new Vector3(Reel.x[2, 1], 70, -6);

            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
        }


        else if (Reel.x[2, 1] >= 72 && Reel.x[2, 1] < 192)
        {
            // Visible height grows with distance past the 64 edge. For example, x = 128 gives a
            // height of 64.
            Reel.Upsize[2, 1] = Reel.x[2, 1] - 64;
            Reel.Upscale[2, 1] = Reel.Upsize[2, 1] / 128;
            // Subtracting a negative adds, so the centre moves toward higher x by half of what was
            // cropped from 128. With x = 128, Upsize is 64 and the centre lands at 128 + 32 = 160.
            Reel.Upsize2[2, 1] = Reel.x[2, 1] - -(128 * ((1 - Reel.Upscale[2, 1]) / 2));

            transform.localScale = new Vector3(128, Reel.Upsize[2, 1], 1);

            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, Reel.Upscale[2, 1]);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0f);
            gameObject.transform.position = new Vector3(Reel.Upsize2[2, 1], 70, -6);

            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[2, 1] / 255);

        }
        else if (Reel.x[2, 1] >= 192 && Reel.x[2, 1] <= 448)
        {
            transform.localScale = new Vector3(128, 128, 1);

            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, 1f);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0f);
            gameObject.transform.position = new Vector3(Reel.x[2, 1], 70, -6);

            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[2, 1] / 255);

        }
        else if (Reel.x[2, 1] > 448 && Reel.x[2, 1] < 576)
        {
            // This mirrors the growing band: height is 576 minus x, so x = 512 gives 64, and the
            // centre shifts toward lower x instead of higher.
            Reel.Downsize[2, 1] = 576 - Reel.x[2, 1];
            Reel.Downscale[2, 1] = Reel.Downsize[2, 1] / 128;
            Reel.Downsize2[2, 1] = Reel.x[2, 1] - 128 * ((1 - Reel.Downscale[2, 1]) / 2);

            transform.localScale = new Vector3(128, Reel.Downsize[2, 1], 1);


            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, Reel.Downscale[2, 1]);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 1f - Reel.Downscale[2, 1]);
            gameObject.transform.position = new Vector3(Reel.Downsize2[2, 1], 70, -6);

            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[2, 1] / 255);
        }
        else
        {
            transform.localScale = new Vector3(128, 128, 1);

            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, 1f);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0f);
            gameObject.transform.position = new Vector3(Reel.x[2, 1], 70, -6);

            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
        }


    }
}
