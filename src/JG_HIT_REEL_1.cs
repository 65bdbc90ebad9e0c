/*
 * Animates slot 1 of the hit-reel quad on each fixed step, reading shared HitReel and Reel state.
 * It advances Ani[1], picks a reel texture and sets the quad's column from Reel.Pos. It hides and
 * deactivates itself once Ch[1] is off.
 */
using UnityEngine;


public class JG_HIT_REEL_1 : MonoBehaviour
{

    Texture tx;

    void FixedUpdate()
    {

        if (!HitReel.Sh) HitReel.Ch[1] = false;


        if (HitReel.Ch[1])
        {


            // Ani[1] advances only when jgFrame.Timer is a multiple of 4 and wraps from 20 to 0,
            // giving 21 frames that match the % 21 lookup.
            if ((jgFrame.Timer % 4) == 0)
            {
                HitReel.Ani[1]++;
                if (HitReel.Ani[1] > 20)
                {
                    HitReel.Ani[1] = 0;
                }
            }


            if (Reel.Type == ReelType.BAR_CHANCE)
            {
                // Reel.Pos % 3 picks the column, so Pos 5 uses Reel.Num[1, 2]; a negative Pos
                // matches no case, and tx keeps its previous texture.
                switch (Reel.Pos % 3)
                {
                    case 0: tx = jgImage.vgReel[Reel.Num[1, 0] % 11, HitReel.Ani[1] % 21]; break;
                    case 1: tx = jgImage.vgReel[Reel.Num[1, 1] % 11, HitReel.Ani[1] % 21]; break;
                    case 2: tx = jgImage.vgReel[Reel.Num[1, 2] % 11, HitReel.Ani[1] % 21]; break;
                }
            }
            else
            {
                tx = jgImage.vgReel[HitReel.Tp % 11, HitReel.Ani[1] % 21];
            }

            gameObject.GetComponent<Renderer>().material.mainTexture = tx;
            gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", tx);
            gameObject.transform.localScale = new Vector3((192), (192), 1);

            switch (Reel.Pos % 3)
            {
                case 0: gameObject.transform.position = new Vector3(192, HitReel.y[1], -6f); break;
                case 1: gameObject.transform.position = new Vector3(320, HitReel.y[1], -6f); break;
                case 2: gameObject.transform.position = new Vector3(448, HitReel.y[1], -6f); break;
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
