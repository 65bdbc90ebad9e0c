/*
 * Animates slot 0 of the hit-reel quad on each fixed step from shared HitReel and Reel state. It
 * picks a reel texture and places the 192-unit quad over the column chosen by Reel.Pos. Once the
 * slot is off, it hides and deactivates itself.
 */
using UnityEngine;



public class JG_HIT_REEL_0 : MonoBehaviour
{

    Texture tx;

    void FixedUpdate()
    {

        // HitReel.Sh is a master switch: while it is false, this slot's Ch is forced off, so the
        // else branch runs.
        if (!HitReel.Sh) HitReel.Ch[0] = false;
            

        if (HitReel.Ch[0])
        {


            if ((jgFrame.Timer % 4) == 0)
            {
                HitReel.Ani[0]++;
                if (HitReel.Ani[0] > 20)
                {
                    HitReel.Ani[0] = 0;
                }
            }


            // In BAR_CHANCE the symbol comes from Reel.Num[0, column] rather than HitReel.Tp; for
            // example, Pos 4 gives column 1 and Reel.Num[0, 1].
            if (Reel.Type == ReelType.BAR_CHANCE)
            {
                switch (Reel.Pos % 3)
                {
                    case 0: tx = jgImage.vgReel[Reel.Num[0, 0] % 11, HitReel.Ani[0] % 21]; break;
                    case 1: tx = jgImage.vgReel[Reel.Num[0, 1] % 11, HitReel.Ani[0] % 21]; break;
                    case 2: tx = jgImage.vgReel[Reel.Num[0, 2] % 11, HitReel.Ani[0] % 21]; break;
                }
            }
            else
            {
                tx = jgImage.vgReel[HitReel.Tp % 11, HitReel.Ani[0] % 21];
            }

            gameObject.GetComponent<Renderer>().material.mainTexture = tx;
            gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", tx);
            gameObject.transform.localScale = new Vector3((192), (192), 1);

            // The columns sit 128 units apart, at x 192, 320 and 448.
            switch (Reel.Pos % 3)
            {
                case 0: gameObject.transform.position = new Vector3(192, HitReel.y[0], -6f); break;
                case 1: gameObject.transform.position = new Vector3(320, HitReel.y[0], -6f); break;
                case 2: gameObject.transform.position = new Vector3(448, HitReel.y[0], -6f); break;
            }


            gameObject.GetComponent<Renderer>().material.color = new Color(1, 1, 1, 1);
      
        }
        else
        {

            gameObject.transform.localScale = new Vector3(1, 1, 1);

            gameObject.GetComponent<Renderer>().material.color = new Color(1, 1, 1, 0);
            gameObject.SetActive(false);

        }

    }


}
