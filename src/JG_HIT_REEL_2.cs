/*
 * Drives slot 2 of the hit-reel quad in FixedUpdate from shared HitReel and Reel state. While
 * Ch[2] holds, it cycles Ani[2], selects a texture from jgImage.vgReel and places the quad at one
 * of three column x positions; otherwise it resets and deactivates itself.
 */
using UnityEngine;


public class JG_HIT_REEL_2 : MonoBehaviour
{

    Texture tx;

    void FixedUpdate()
    {

        // Clearing HitReel.Sh turns off this slot's Ch on the next fixed step, which sends it into
        // the hiding branch.
        if (!HitReel.Sh) HitReel.Ch[2] = false;


        if (HitReel.Ch[2])
        {


            if ((jgFrame.Timer % 4) == 0)
            {
                HitReel.Ani[2]++;
                if (HitReel.Ani[2] > 20)
                {
                    HitReel.Ani[2] = 0;
                }
            }


            if (Reel.Type == ReelType.BAR_CHANCE)
            {
                switch (Reel.Pos % 3)
                {
                    case 0: tx = jgImage.vgReel[Reel.Num[2, 0] % 11, HitReel.Ani[2] % 21]; break;
                    case 1: tx = jgImage.vgReel[Reel.Num[2, 1] % 11, HitReel.Ani[2] % 21]; break;
                    case 2: tx = jgImage.vgReel[Reel.Num[2, 2] % 11, HitReel.Ani[2] % 21]; break;
                }
            }
            else
            {
                tx = jgImage.vgReel[HitReel.Tp % 11, HitReel.Ani[2] % 21];
            }

            gameObject.GetComponent<Renderer>().material.mainTexture = tx;
            gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", tx);
            gameObject.transform.localScale = new Vector3((192), (192), 1);

            switch (Reel.Pos % 3)
            {
                case 0: gameObject.transform.position = new Vector3(192, HitReel.y[2], -6f); break;
                case 1: gameObject.transform.position = new Vector3(320, HitReel.y[2], -6f); break;
                case 2: gameObject.transform.position = new Vector3(448, HitReel.y[2], -6f); break;
            }


            gameObject.GetComponent<Renderer>().material.color = new Color(1, 1, 1, 1);
        }
        else
        {

            // Scale 1 and alpha 0 stay on the object while it is inactive, so when it is
            // reactivated it starts small and transparent until a fixed step with Ch[2] set
            // restores them.
            gameObject.transform.localScale = new Vector3(1, 1, 1);

            gameObject.GetComponent<Renderer>().material.color = new Color(1, 1, 1, 0);
            gameObject.SetActive(false);

        }

    }


}
