/*
 * Each FixedUpdate, positions and textures the quad for reel cell [2, 5] from the static Reel and
 * jgImage data. The symbol texture is looked up by Reel.Tp[2, 5] and set on both texture slots,
 * and the quad is turned -90 degrees about z. Reel.x[2, 5] then selects a band that sets the
 * scale, texture crop, position and alpha. The edge bands also store their computed sizes in the
 * shared Reel arrays.
 */
using UnityEngine;

public class JG_REEL_2_5 : MonoBehaviour
{
    Texture symbolTexture;
    private void FixedUpdate()
    {

        symbolTexture = jgImage.vgReel[Reel.Tp[2, 5], 0];
        gameObject.GetComponent<Renderer>().material.mainTexture = symbolTexture;
        gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", symbolTexture);
        transform.rotation = Quaternion.Euler(new Vector3(0, 0, -90));

        // Below 72 the cell is still moved to x but given zero alpha, so it is invisible.
        if (Reel.x[2, 5] < 72)
        {
            transform.localScale = new Vector3(128, 128, 1);

            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, 1f);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0f);
            gameObject.transform.position = new Vector3(Reel.x[2, 5], 70, -6);

            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
        }


        else if (Reel.x[2, 5] >= 72 && Reel.x[2, 5] < 192)
        {
            // Height counts up from 64. For example, x = 168 gives a height of 104.
            Reel.Upsize[2, 5] = Reel.x[2, 5] - 64;
            Reel.Upscale[2, 5] = Reel.Upsize[2, 5] / 128;
            // Because of the double minus, the centre advances by half the cropped amount, so x =
            // 168 with height 104 gives 168 + 12 = 180.
            Reel.Upsize2[2, 5] = Reel.x[2, 5] - -(128 * ((1 - Reel.Upscale[2, 5]) / 2));

            transform.localScale = new Vector3(128, Reel.Upsize[2, 5], 1);

            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, Reel.Upscale[2, 5]);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0f);
            gameObject.transform.position = new Vector3(Reel.Upsize2[2, 5], 70, -6);

            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[2, 5] / 255);

        }
        else if (Reel.x[2, 5] >= 192 && Reel.x[2, 5] <= 448)
        {
            transform.localScale = new Vector3(128, 128, 1);

            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, 1f);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0f);
            gameObject.transform.position = new Vector3(Reel.x[2, 5], 70, -6);

            // Reel.Alpha over 255 becomes the opacity, so a value of 255 shows the cell fully.
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[2, 5] / 255);

        }
        else if (Reel.x[2, 5] > 448 && Reel.x[2, 5] < 576)
        {
            // Height falls as x rises. For example, x = 548 gives a height of 28, and the centre
            // moves back by 50 to 498.
            Reel.Downsize[2, 5] = 576 - Reel.x[2, 5];
            Reel.Downscale[2, 5] = Reel.Downsize[2, 5] / 128;
            Reel.Downsize2[2, 5] = Reel.x[2, 5] - 128 * ((1 - Reel.Downscale[2, 5]) / 2);

            transform.localScale = new Vector3(128, Reel.Downsize[2, 5], 1);


            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, Reel.Downscale[2, 5]);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 1f - Reel.Downscale[2, 5]);
            gameObject.transform.position = new Vector3(Reel.Downsize2[2, 5], 70, -6);

            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[2, 5] / 255);
        }
        else
        {
            transform.localScale = new Vector3(128, 128, 1);

            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, 1f);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0f);
            gameObject.transform.position = new Vector3(Reel.x[2, 5], 70, -6);

            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
        }


    }
}
