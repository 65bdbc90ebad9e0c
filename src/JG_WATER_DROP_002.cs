/*
 * Handles drop slot 2 of the shared WaterDrop arrays: it is shown with 16 animated frames,
 * position and size while WaterDrop.Sh[2] is set, and faded to alpha 0 at unit scale otherwise.
 */
using UnityEngine;

public class JG_WATER_DROP_002 : MonoBehaviour
{
    Texture texture;
    void FixedUpdate()
    {
        if (WaterDrop.Sh[2] == true)
        {
            if (jgFrame.Timer % 5f == 0f)
            {
                WaterDrop.Ani[2]++;
                if (WaterDrop.Ani[2] > 15) WaterDrop.Ani[2] = 0;
            }

            texture = jgImage.vgWaterDrop[WaterDrop.Ani[2] % 16];

            gameObject.GetComponent<Renderer>().material.mainTexture = texture;
            gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", texture);

            // z -4 lies further toward negative z than the fish at z 1 and the video surface at z
            // -1.
            gameObject.transform.position = new Vector3(WaterDrop.x[2], WaterDrop.y[2], -4f);
            gameObject.transform.localScale = new Vector3(WaterDrop.Size[2], WaterDrop.Size[2], 1);

            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 1f);
        }
        else
        {
            gameObject.transform.localScale = new Vector3(1f, 1f, 1);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
        }
    }
}
