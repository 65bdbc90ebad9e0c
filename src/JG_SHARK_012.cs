/*
 * Each physics step copies slot 12 of SharkGroup's static arrays onto this quad. While
 * SharkGroup.Sh[12] is true, it shows a frame from row 0 of jgImage.vgShark at SharkGroup.x[12],
 * SharkGroup.y[12], depth -3. Otherwise it hides and deactivates itself.
 */
using UnityEngine;

public class JG_SHARK_012 : MonoBehaviour
{
    Texture texture = null;

    void FixedUpdate()
    {
        if (SharkGroup.Sh[12] == true)
        {
            // For non-negative Ani, Ani[12] % 10 keeps the column between 0 and 9; for example, 41
            // gives frame 1.
            texture = jgImage.vgShark[0, (SharkGroup.Ani[12] % 10)];
            gameObject.GetComponent<Renderer>().material.mainTexture = texture;
            gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", texture);
            gameObject.transform.localScale = new Vector3(256, 128, 1);
            gameObject.transform.position = new Vector3(SharkGroup.x[12], SharkGroup.y[12], -3f);
            if (SharkGroup.Ch[12] == true)
            {
                GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, 1);
                GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            }
            else
            {
                // A U scale of -1 with offset 0 reverses horizontal sampling, so the image faces
                // the other way when SharkGroup.Ch[12] is false.
                GetComponent<Renderer>().material.mainTextureScale = new Vector2(-1, 1);
                GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            }
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, 1);
        }
        else
        {
            gameObject.transform.localScale = new Vector3(1, 1, 1);
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, 0);
            // Once the object is inactive, Unity stops calling FixedUpdate, so only other code can
            // show it again.
            gameObject.SetActive(false);
        }
    }
}
