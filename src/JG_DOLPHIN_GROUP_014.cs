/*
 * Animates and places dolphin slot 14 each physics step, using the shared DolphinGroup arrays.
 * While Sh[14] is set, it cycles Ani[14] through the vgDolphin frames, takes its position from
 * x/y, and mirrors the image when Ch[14] is false. Otherwise it hides the object.
 */
using UnityEngine;

public class JG_DOLPHIN_GROUP_014 : MonoBehaviour
{
    Texture texture;
    
    void FixedUpdate()
    {
        if (DolphinGroup.Sh[14])
        {
            // Ani[14] moves on only when Timer % 4 is 0. For example, it steps at Timer 0, 4 and
            // 8, and it wraps from 36 back to 0.
            if (jgFrame.Timer % 4 == 0)
            {
                DolphinGroup.Ani[14]++;

                if (DolphinGroup.Ani[14] > 36)
                {
                    DolphinGroup.Ani[14] = 0;
                }
            }

            texture = jgImage.vgDolphin[DolphinGroup.Ani[14] % 37];

            gameObject.GetComponent<Renderer>().material.mainTexture = texture;
            gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", texture);

            gameObject.transform.position = new Vector3(DolphinGroup.x[14], DolphinGroup.y[14], -4);
            gameObject.transform.localScale = new Vector3(256, 150, 1);
            if (DolphinGroup.Ch[14])
            {
                GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, 1f);//x,y자르는 수치  ((x,y)) 
                GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);//x,y 자를 곳 이미지 ((x,y)+(x,y))
            }
            else
            {
                // An x scale of -1 with zero offset reverses the horizontal texture coordinates,
                // so the frame is drawn mirrored.
                GetComponent<Renderer>().material.mainTextureScale = new Vector2(-1f, 1f);//x,y자르는 수치  ((x,y)) 
                GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);//x,y 자를 곳 이미지 ((x,y)+(x,y))
            }
            gameObject.GetComponent<Renderer>().material.color = new Color(1, 1, 1, 1);
        }
        else
        {
            gameObject.transform.localScale = new Vector3(1f, 1f, 1f);
            gameObject.GetComponent<Renderer>().material.color = new Color(1, 1, 1, 1);
            gameObject.SetActive(false);
        }
    }
}
