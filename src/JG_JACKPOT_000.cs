/*
 * Shows jackpot slot 0 in FixedUpdate from shared JackpotReel and Reel state. While Ch[0] holds,
 * it steps Ani[0], picks a texture from jgImage.vgReel and pins the quad at x -256 at its own y.
 * When the slot is off, it resets and deactivates itself.
 */
using UnityEngine;


public class JG_JACKPOT_000 : MonoBehaviour
{

    Texture tx;

    void FixedUpdate()
    {

        // JackpotReel.Sh overrides the per-slot flag: while it is false, Ch[0] is cleared and the
        // slot hides.
        if (!JackpotReel.Sh) JackpotReel.Ch[0] = false;


        if (JackpotReel.Ch[0])
        {


            if ((jgFrame.Timer % 4) == 0)
            {
                JackpotReel.Ani[0]++;
                if (JackpotReel.Ani[0] > 20)
                {
                    JackpotReel.Ani[0] = 0;
                }
            }


            // Reel.Pos still chooses which Reel.Num[0, column] symbol is shown in BAR_CHANCE, even
            // though the x position is fixed.
            if (Reel.Type == ReelType.BAR_CHANCE)
            {
                switch (Reel.Pos % 3)
                {
                    case 0: tx = jgImage.vgReel[Reel.Num[0, 0] % 11, JackpotReel.Ani[0] % 21]; break;
                    case 1: tx = jgImage.vgReel[Reel.Num[0, 1] % 11, JackpotReel.Ani[0] % 21]; break;
                    case 2: tx = jgImage.vgReel[Reel.Num[0, 2] % 11, JackpotReel.Ani[0] % 21]; break;
                }
            }
            else
            {
                tx = jgImage.vgReel[JackpotReel.Tp % 11, JackpotReel.Ani[0] % 21];
            }

            gameObject.GetComponent<Renderer>().material.mainTexture = tx;
            gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", tx);
            gameObject.transform.localScale = new Vector3((192), (192), 1);
            gameObject.transform.position = new Vector3(-256, JackpotReel.y[0], -6f);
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
