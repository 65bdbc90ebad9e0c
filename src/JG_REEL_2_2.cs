/*
 * Updates the quad for reel cell [2, 2] on every FixedUpdate from static Reel data: Tp picks the
 * texture out of jgImage.vgReel, and x picks a display band. Outside 72 to 576 the quad stays full
 * size but fully transparent, and between 192 and 448 it is drawn whole with Reel.Alpha as its
 * opacity. In the two bands in between, it is cut down along x, and the computed sizes are written
 * back to Reel at [2, 2] each step.
 */
using UnityEngine;

public class JG_REEL_2_2 : MonoBehaviour
{
    Texture symbolTexture;
    private void FixedUpdate()
    {

        symbolTexture = jgImage.vgReel[Reel.Tp[2, 2], 0];
        gameObject.GetComponent<Renderer>().material.mainTexture = symbolTexture;
        gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", symbolTexture);
        transform.rotation = Quaternion.Euler(new Vector3(0, 0, -90));

        if (Reel.x[2, 2] < 72)
        {
            transform.localScale = new Vector3(128, 128, 1);

            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, 1f);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0f);
            gameObject.transform.position = new Vector3(Reel.x[2, 2], 70, -6);

            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
        }


        else if (Reel.x[2, 2] >= 72 && Reel.x[2, 2] < 192)
        {
            // Growing height is x minus 64. For example, x = 150 gives a height of 86.
            Reel.Upsize[2, 2] = Reel.x[2, 2] - 64;
            Reel.Upscale[2, 2] = Reel.Upsize[2, 2] / 128;
            // Adding 128 times half of (1 minus Upscale) pushes the centre forward by half the
            // cropped amount, so x = 150 with height 86 puts it at 150 + 21 = 171.
            Reel.Upsize2[2, 2] = Reel.x[2, 2] - -(128 * ((1 - Reel.Upscale[2, 2]) / 2));

            transform.localScale = new Vector3(128, Reel.Upsize[2, 2], 1);

            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, Reel.Upscale[2, 2]);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0f);
            gameObject.transform.position = new Vector3(Reel.Upsize2[2, 2], 70, -6);

            // Dividing by 255 maps Reel.Alpha onto the 0 to 1 range of Color, so 255 is fully
            // opaque.
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[2, 2] / 255);

        }
        else if (Reel.x[2, 2] >= 192 && Reel.x[2, 2] <= 448)
        {
            transform.localScale = new Vector3(128, 128, 1);

            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, 1f);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0f);
            gameObject.transform.position = new Vector3(Reel.x[2, 2], 70, -6);

            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[2, 2] / 255);

        }
        else if (Reel.x[2, 2] > 448 && Reel.x[2, 2] < 576)
        {
            Reel.Downsize[2, 2] = 576 - Reel.x[2, 2];
            Reel.Downscale[2, 2] = Reel.Downsize[2, 2] / 128;
            // Here the centre moves back by half the cropped amount. For x = 520 the height is 56,
            // and the centre is 520 - 36 = 484.
            Reel.Downsize2[2, 2] = Reel.x[2, 2] - 128 * ((1 - Reel.Downscale[2, 2]) / 2);

            transform.localScale = new Vector3(128, Reel.Downsize[2, 2], 1);


            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, Reel.Downscale[2, 2]);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 1f - Reel.Downscale[2, 2]);
            gameObject.transform.position = new Vector3(Reel.Downsize2[2, 2], 70, -6);

            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[2, 2] / 255);
        }
        else
        {
            transform.localScale = new Vector3(128, 128, 1);

            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, 1f);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0f);
            gameObject.transform.position = new Vector3(Reel.x[2, 2], 70, -6);

            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
        }


    }
}
