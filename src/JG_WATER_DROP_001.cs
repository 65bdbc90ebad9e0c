/*
 * Renders drop slot 1 of WaterDrop on each physics step while WaterDrop.Sh[1] is true, sizing and
 * placing it from the shared arrays at z -4.
 */
using UnityEngine;

public class JG_WATER_DROP_001 : MonoBehaviour
{
    Texture texture;
    void FixedUpdate()
    {
        if (WaterDrop.Sh[1] == true)
        {
            if (jgFrame.Timer % 5f == 0f)
            {
                WaterDrop.Ani[1]++;
                if (WaterDrop.Ani[1] > 15) WaterDrop.Ani[1] = 0;
            }

            // Ani wraps after 15, so the modulo keeps the index within the 16 frames.
            texture = jgImage.vgWaterDrop[WaterDrop.Ani[1] % 16];

            gameObject.GetComponent<Renderer>().material.mainTexture = texture;
            gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", texture);

            gameObject.transform.position = new Vector3(WaterDrop.x[1], WaterDrop.y[1], -4f);
            gameObject.transform.localScale = new Vector3(WaterDrop.Size[1], WaterDrop.Size[1], 1);

            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 1f);
        }
        else
        {
            // Hiding does not reset Ani, so a drop that is shown again continues from its last
            // frame.
            gameObject.transform.localScale = new Vector3(1f, 1f, 1);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
        }
    }
}
