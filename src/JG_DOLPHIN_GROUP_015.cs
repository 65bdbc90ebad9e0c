/*
 * Animates and places dolphin slot 15 each physics step, using the shared DolphinGroup arrays.
 * While Sh[15] is set, it cycles Ani[15] through the vgDolphin frames, takes its position from
 * x/y, and mirrors the image when Ch[15] is false. Otherwise it hides the object.
 */
using UnityEngine;

public class JG_DOLPHIN_GROUP_015 : MonoBehaviour
{
    Texture texture;
    
    void FixedUpdate()
    {
        if (DolphinGroup.Sh[15])
        {
            // The frame advances only on steps where jgFrame.Timer is a multiple of 4. After frame
            // 36 it wraps to 0, which keeps it within the 37 vgDolphin entries.
            if (jgFrame.Timer % 4 == 0)
            {
                DolphinGroup.Ani[15]++;

                if (DolphinGroup.Ani[15] > 36)
                {
                    DolphinGroup.Ani[15] = 0;
                }
            }

            texture = jgImage.vgDolphin[DolphinGroup.Ani[15] % 37];

            gameObject.GetComponent<Renderer>().material.mainTexture = texture;
            gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", texture);

            gameObject.transform.position = new Vector3(DolphinGroup.x[15], DolphinGroup.y[15], -4);
            gameObject.transform.localScale = new Vector3(256, 150, 1);
            if (DolphinGroup.Ch[15])
            {
                GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, 1f);//x,y자르는 수치  ((x,y)) 
                GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);//x,y 자를 곳 이미지 ((x,y)+(x,y))
            }
            else
            {
                GetComponent<Renderer>().material.mainTextureScale = new Vector2(-1f, 1f);//x,y자르는 수치  ((x,y)) 
                GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);//x,y 자를 곳 이미지 ((x,y)+(x,y))
            }
            gameObject.GetComponent<Renderer>().material.color = new Color(1, 1, 1, 1);
        }
        else
        {
            // The object is reset to unit scale and opaque white before it is deactivated, so it
            // starts from these values when it is activated again.
            gameObject.transform.localScale = new Vector3(1f, 1f, 1f);
            gameObject.GetComponent<Renderer>().material.color = new Color(1, 1, 1, 1);
            gameObject.SetActive(false);
        }
    }
}
