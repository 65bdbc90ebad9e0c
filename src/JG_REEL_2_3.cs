/*
 * Every physics step, sets the texture, size, position and opacity of reel cell [2, 3] from the
 * static Reel arrays. The symbol index Reel.Tp[2, 3] picks a texture from jgImage.vgReel, which is
 * applied both as the main texture and as _Texture2. The position Reel.x[2, 3] then chooses a
 * band: hidden, growing, whole, shrinking or hidden again. The edge bands crop both the quad and
 * its texture, so only part of the symbol shows.
 */
using UnityEngine;

public class JG_REEL_2_3 : MonoBehaviour
{
    Texture symbolTexture;
    private void FixedUpdate()
    {

        symbolTexture = jgImage.vgReel[Reel.Tp[2, 3], 0];
        gameObject.GetComponent<Renderer>().material.mainTexture = symbolTexture;
        gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", symbolTexture);
        // The -90 degree turn about z makes localScale.y, which the edge bands shrink, lie along
        // world x, the direction the cell travels.
        transform.rotation = Quaternion.Euler(new Vector3(0, 0, -90));

        if (Reel.x[2, 3] < 72)
        {
            transform.localScale = new Vector3(128, 128, 1);

            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, 1f);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0f);
            gameObject.transform.position = new Vector3(Reel.x[2, 3], 70, -6);

            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
        }


        else if (Reel.x[2, 3] >= 72 && Reel.x[2, 3] < 192)
        {
            // Height grows linearly from 8 at x = 72. For example, x = 120 gives a height of 56.
            Reel.Upsize[2, 3] = Reel.x[2, 3] - 64;
            Reel.Upscale[2, 3] = Reel.Upsize[2, 3] / 128;
            // The centre is offset forward by half the cropped amount. For x = 120 and height 56,
            // that is 120 + 36 = 156.
            Reel.Upsize2[2, 3] = Reel.x[2, 3] - -(128 * ((1 - Reel.Upscale[2, 3]) / 2));

            transform.localScale = new Vector3(128, Reel.Upsize[2, 3], 1);

            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, Reel.Upscale[2, 3]);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0f);
            gameObject.transform.position = new Vector3(Reel.Upsize2[2, 3], 70, -6);

            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[2, 3] / 255);

        }
        else if (Reel.x[2, 3] >= 192 && Reel.x[2, 3] <= 448)
        {
            transform.localScale = new Vector3(128, 128, 1);

            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, 1f);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0f);
            gameObject.transform.position = new Vector3(Reel.x[2, 3], 70, -6);

            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[2, 3] / 255);

        }
        else if (Reel.x[2, 3] > 448 && Reel.x[2, 3] < 576)
        {
            Reel.Downsize[2, 3] = 576 - Reel.x[2, 3];
            Reel.Downscale[2, 3] = Reel.Downsize[2, 3] / 128;
            // For x = 480 the height is 96, and the centre moves back by 16 to 464, mirroring the
            // growing band.
            Reel.Downsize2[2, 3] = Reel.x[2, 3] - 128 * ((1 - Reel.Downscale[2, 3]) / 2);

            transform.localScale = new Vector3(128, Reel.Downsize[2, 3], 1);


            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, Reel.Downscale[2, 3]);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 1f - Reel.Downscale[2, 3]);
            gameObject.transform.position = new Vector3(Reel.Downsize2[2, 3], 70, -6);

            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[2, 3] / 255);
        }
        else
        {
            // Past 576 the height would reach zero, so the cell is kept at full size and hidden
            // with zero alpha instead.
            transform.localScale = new Vector3(128, 128, 1);

            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, 1f);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0f);
            gameObject.transform.position = new Vector3(Reel.x[2, 3], 70, -6);

            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
        }


    }
}
