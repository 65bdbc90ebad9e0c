/*
 * Handles jackpot slot 3 in FixedUpdate using shared JackpotReel and Reel state. With Ch[3] set,
 * it steps Ani[3], picks a reel texture and draws the 192-unit quad at x -256 and
 * JackpotReel.y[3]; without it, it resets and deactivates.
 */
using UnityEngine;


public class JG_JACKPOT_003 : MonoBehaviour
{

    Texture tx;

    void FixedUpdate()
    {

        if (!JackpotReel.Sh) JackpotReel.Ch[3] = false;


        if (JackpotReel.Ch[3])
        {


            // Ani[3] steps only when jgFrame.Timer is divisible by 4, running from 0 to 20 before
            // wrapping, in line with the % 21 frame lookup.
            if ((jgFrame.Timer % 4) == 0)
            {
                JackpotReel.Ani[3]++;
                if (JackpotReel.Ani[3] > 20)
                {
                    JackpotReel.Ani[3] = 0;
                }
            }


            if (Reel.Type == ReelType.BAR_CHANCE)
            {
                switch (Reel.Pos % 3)
                {
                    case 0: tx = jgImage.vgReel[Reel.Num[3, 0] % 11, JackpotReel.Ani[3] % 21]; break;
                    case 1: tx = jgImage.vgReel[Reel.Num[3, 1] % 11, JackpotReel.Ani[3] % 21]; break;
                    case 2: tx = jgImage.vgReel[Reel.Num[3, 2] % 11, JackpotReel.Ani[3] % 21]; break;
                }
            }
            else
            {
                tx = jgImage.vgReel[JackpotReel.Tp % 11, JackpotReel.Ani[3] % 21];
            }

            gameObject.GetComponent<Renderer>().material.mainTexture = tx;
            gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", tx);
            // The same texture goes to mainTexture and _Texture2, so both material slots show the
            // current frame.
            gameObject.transform.localScale = new Vector3((192), (192), 1);

            gameObject.transform.position = new Vector3(-256, JackpotReel.y[3], -6f);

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
