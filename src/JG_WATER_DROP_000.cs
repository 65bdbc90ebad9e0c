/*
 * Displays water drop 0 of the shared WaterDrop arrays while WaterDrop.Sh[0] is set: 16 texture
 * frames advance on every fifth jgFrame.Timer value, and x, y and Size go to the transform.
 * Otherwise the drop is given alpha 0 and unit scale, keeping its last position and frame.
 */
using UnityEngine;

public class JG_WATER_DROP_000 : MonoBehaviour
{
    Texture texture;
    void FixedUpdate()
    {
        if (WaterDrop.Sh[0] == true)
        {
            if (jgFrame.Timer % 5f == 0f)
            {
                WaterDrop.Ani[0]++;
                if (WaterDrop.Ani[0] > 15) WaterDrop.Ani[0] = 0;
            }

            texture = jgImage.vgWaterDrop[WaterDrop.Ani[0] % 16];

            gameObject.GetComponent<Renderer>().material.mainTexture = texture;
            gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", texture);

            gameObject.transform.position = new Vector3(WaterDrop.x[0], WaterDrop.y[0], -4f);
            gameObject.transform.localScale = new Vector3(WaterDrop.Size[0], WaterDrop.Size[0], 1);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 1f);
        }
        else
        {
            gameObject.transform.localScale = new Vector3(1f, 1f, 1);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
        }
    }
}
