/*
 * Every FixedUpdate, this rebuilds the quad for reel cell [2, 7] on the row at height 70 from the
 * static Reel arrays. The symbol texture is looked up in jgImage.vgReel through Reel.Tp. Reel.x
 * then selects one of five bands that decide scale, texture window, centre and opacity. In the
 * entering and leaving bands, the intermediate sizes are stored back into Reel.
 */
using UnityEngine;

public class JG_REEL_2_7 : MonoBehaviour
{
    /// <summary>
    /// This is reassigned at the start of every FixedUpdate, so it only holds the current step's
    /// texture.
    /// </summary>
    private Texture reelTexture;
    
    private void FixedUpdate()
    {
        reelTexture = jgImage.vgReel[Reel.Tp[2, 7], 0];
        gameObject.GetComponent<Renderer>().material.mainTexture = reelTexture;
        // The same texture goes into the material's "_Texture2" property as well as the main
        // texture, so both slots show the current symbol.
        gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", reelTexture);
        transform.rotation = Quaternion.Euler(new Vector3(0f, 0f, -90.0f));
        if (Reel.x[2, 7] < 72)
        {
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, 1);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.x[2, 7], 70, -6);
            // Left of 72 the quad keeps full size, but its alpha is 0 whatever Reel.Alpha holds.
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, 0);
        }

        else if (Reel.x[2, 7] >= 72 && Reel.x[2, 7] < 192)
        {
            // For x = 128: Upsize = 64, Upscale = 0.5, Upsize2 = 128 + 32 = 160. The shortened
            // quad is pushed forward by half the missing height.
            Reel.Upsize[2, 7] = Reel.x[2, 7] - 64;
            Reel.Upscale[2, 7] = Reel.Upsize[2, 7] / 128;
            Reel.Upsize2[2, 7] = Reel.x[2, 7] - -(128 * ((1 - Reel.Upscale[2, 7]) / 2));

            transform.localScale = new Vector3(128, Reel.Upsize[2, 7], 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, Reel.Upscale[2, 7]);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.Upsize2[2, 7], 70, -6);
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, Reel.Alpha[2, 7] / 255);
        }

        else if (Reel.x[2, 7] >= 192 && Reel.x[2, 7] <= 448)
        {
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, 1);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.x[2, 7], 70, -6);
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, Reel.Alpha[2, 7] / 255);
        }

        else if (Reel.x[2, 7] > 448 && Reel.x[2, 7] < 576)
        {
            Reel.Downsize[2, 7] = 576 - Reel.x[2, 7];
            Reel.Downscale[2, 7] = Reel.Downsize[2, 7] / 128;
            // For x = 500: Downsize 76, Downscale 0.59375, Downsize2 = 500 - 26 = 474. The strip's
            // centre trails x by half the cut-off height.
            Reel.Downsize2[2, 7] = Reel.x[2, 7] - 128 * ((1 - Reel.Downscale[2, 7]) / 2);

            transform.localScale = new Vector3(128, Reel.Downsize[2, 7], 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, Reel.Downscale[2, 7]);
            // Offset 1 - Downscale crops from the opposite end to the entering band, so the symbol
            // appears to slide out past the edge.
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 1 - Reel.Downscale[2, 7]);
            gameObject.transform.position = new Vector3(Reel.Downsize2[2, 7], 70, -6);
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, Reel.Alpha[2, 7] / 255);
        }
        else
        {
            transform.localScale = new Vector3(128, 128, 1);
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, 1);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            gameObject.transform.position = new Vector3(Reel.x[2, 7], 70, -6);
            // From 576 on, the leaving formula would give zero or negative height, so this branch
            // restores full size and hides the quad instead.
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, 0);
        }
    }

}
