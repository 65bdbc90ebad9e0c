/*
 * Animates and places fish slot 1 each physics step, using the shared FishGroup arrays. While
 * Sh[1] is set, it cycles Ani[1] through ten frames, picks the vgFish row from Tp[1], draws a 128
 * by 128 quad at x/y, and mirrors it when Ch[1] is false. Otherwise it hides the object.
 */
using UnityEngine;

public class JG_FISH_GROUP_001 : MonoBehaviour
{
    Texture tx;

    void FixedUpdate()
    {
        if (FishGroup.Sh[1])
        {
            // The frame steps only when Timer % 4 is 0. After frame 9 it wraps to 0, which keeps
            // it within the 10 columns.
            if (jgFrame.Timer % 4 == 0)
            {
                FishGroup.Ani[1]++;

                if (FishGroup.Ani[1] > 9)
                {
                    FishGroup.Ani[1] = 0;
                }
            }

            tx = jgImage.vgFish[FishGroup.Tp[1] % 4, FishGroup.Ani[1] % 10];
            
            gameObject.GetComponent<Renderer>().material.mainTexture = tx;
            gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", tx);

            gameObject.transform.localScale = new Vector3(128, 128, 1);
            gameObject.transform.position = new Vector3(FishGroup.x[1], FishGroup.y[1], -4);
            if (FishGroup.Ch[1])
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
            gameObject.transform.localScale = new Vector3(1f, 1f, 1f);
            gameObject.GetComponent<Renderer>().material.color = new Color(1, 1, 1, 1);
            gameObject.SetActive(false);
        }
    }
}
