/*
 * Displays jackpot slot 1 on every fixed step using shared JackpotReel and Reel state. It cycles
 * Ani[1], chooses a reel texture and fixes the quad at x -256, with y taken from JackpotReel.y[1].
 * Once Ch[1] is off, it resets scale and alpha and deactivates.
 */
using UnityEngine;


public class JG_JACKPOT_001 : MonoBehaviour
{

    Texture tx;

    void FixedUpdate()
    {

        if (!JackpotReel.Sh) JackpotReel.Ch[1] = false;


        if (JackpotReel.Ch[1])
        {


            // Ani[1] advances on fixed steps where jgFrame.Timer is a multiple of 4; after 20 it
            // returns to 0, so 21 frames cycle.
            if ((jgFrame.Timer % 4) == 0)
            {
                JackpotReel.Ani[1]++;
                if (JackpotReel.Ani[1] > 20)
                {
                    JackpotReel.Ani[1] = 0;
                }
            }


            if (Reel.Type == ReelType.BAR_CHANCE)
            {
                switch (Reel.Pos % 3)
                {
                    case 0: tx = jgImage.vgReel[Reel.Num[1, 0] % 11, JackpotReel.Ani[1] % 21]; break;
                    case 1: tx = jgImage.vgReel[Reel.Num[1, 1] % 11, JackpotReel.Ani[1] % 21]; break;
                    case 2: tx = jgImage.vgReel[Reel.Num[1, 2] % 11, JackpotReel.Ani[1] % 21]; break;
                }
            }
            else
            {
                // Outside BAR_CHANCE the symbol is JackpotReel.Tp % 11, which every jackpot slot
                // reads; for example, Tp 13 shows symbol 2.
                tx = jgImage.vgReel[JackpotReel.Tp % 11, JackpotReel.Ani[1] % 21];
            }

            gameObject.GetComponent<Renderer>().material.mainTexture = tx;
            gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", tx);
            gameObject.transform.localScale = new Vector3((192), (192), 1);

            gameObject.transform.position = new Vector3(-256, JackpotReel.y[1], -6f);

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
