/*
 * Renders jackpot slot 2 from shared JackpotReel and Reel state on each fixed step. It advances
 * Ani[2], selects from jgImage.vgReel by symbol and frame, and places the quad at x -256. When
 * Ch[2] or JackpotReel.Sh is off, it hides and deactivates itself.
 */
using UnityEngine;


public class JG_JACKPOT_002 : MonoBehaviour
{

    Texture tx;

    void FixedUpdate()
    {

        if (!JackpotReel.Sh) JackpotReel.Ch[2] = false;


        if (JackpotReel.Ch[2])
        {


            if ((jgFrame.Timer % 4) == 0)
            {
                JackpotReel.Ani[2]++;
                if (JackpotReel.Ani[2] > 20)
                {
                    JackpotReel.Ani[2] = 0;
                }
            }


            if (Reel.Type == ReelType.BAR_CHANCE)
            {
                // Pos % 3 gives the column index into Reel.Num, so Pos 3 reads Reel.Num[2, 0].
                switch (Reel.Pos % 3)
                {
                    case 0: tx = jgImage.vgReel[Reel.Num[2, 0] % 11, JackpotReel.Ani[2] % 21]; break;
                    case 1: tx = jgImage.vgReel[Reel.Num[2, 1] % 11, JackpotReel.Ani[2] % 21]; break;
                    case 2: tx = jgImage.vgReel[Reel.Num[2, 2] % 11, JackpotReel.Ani[2] % 21]; break;
                }
            }
            else
            {
                tx = jgImage.vgReel[JackpotReel.Tp % 11, JackpotReel.Ani[2] % 21];
            }

            gameObject.GetComponent<Renderer>().material.mainTexture = tx;
            gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", tx);
            gameObject.transform.localScale = new Vector3((192), (192), 1);

            gameObject.transform.position = new Vector3(-256, JackpotReel.y[2], -6f);

            gameObject.GetComponent<Renderer>().material.color = new Color(1, 1, 1, 1);
        }
        else
        {

            // These resets persist while the object is inactive, so on reactivation it stays small
            // and transparent until a fixed step with Ch[2] set.
            gameObject.transform.localScale = new Vector3(1, 1, 1);

            gameObject.GetComponent<Renderer>().material.color = new Color(1, 1, 1, 0);
            gameObject.SetActive(false);

        }

    }
}
