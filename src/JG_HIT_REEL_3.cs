/*
 * Drives slot 3 of the hit-reel quad in FixedUpdate from shared HitReel and Reel state. It cycles
 * Ani[3] and shows a reel texture over the column chosen by Reel.Pos until Ch[3] goes false, then
 * deactivates. ChangeTexture sets only the main texture, from a symbol and frame given by the
 * caller.
 */
using UnityEngine;



public class JG_HIT_REEL_3 : MonoBehaviour
{

    Texture tx;

    /// <summary>
    /// Writes jgImage.vgReel[a, b] to the main texture only and leaves _Texture2 as it was; a and b
    /// are used as given, with no modulo.
    /// </summary>
    public void ChangeTexture(int a, int b)
    {
        tx = jgImage.vgReel[a, b];
        gameObject.GetComponent<Renderer>().material.mainTexture = tx;

    }

    void FixedUpdate()
    {

        if (!HitReel.Sh) HitReel.Ch[3] = false;


        if (HitReel.Ch[3])
        {


            if ((jgFrame.Timer % 4) == 0)
            {
                HitReel.Ani[3]++;
                if (HitReel.Ani[3] > 20)
                {
                    HitReel.Ani[3] = 0;
                }
            }


            // BAR_CHANCE takes the symbol from Reel.Num[3, column]; other reel types use
            // HitReel.Tp % 11 with the same frame.
            if (Reel.Type == ReelType.BAR_CHANCE)
            {
                switch (Reel.Pos % 3)
                {
                    case 0: tx = jgImage.vgReel[Reel.Num[3, 0] % 11, HitReel.Ani[3] % 21]; break;
                    case 1: tx = jgImage.vgReel[Reel.Num[3, 1] % 11, HitReel.Ani[3] % 21]; break;
                    case 2: tx = jgImage.vgReel[Reel.Num[3, 2] % 11, HitReel.Ani[3] % 21]; break;
                }
            }
            else
            {
                tx = jgImage.vgReel[HitReel.Tp % 11, HitReel.Ani[3] % 21];
            }

            gameObject.GetComponent<Renderer>().material.mainTexture = tx;
            gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", tx);
            gameObject.transform.localScale = new Vector3((192), (192), 1);

            switch (Reel.Pos % 3)
            {
                // Pos 0 puts the quad at x 192, and each later column sits 128 units further
                // right.
                case 0: gameObject.transform.position = new Vector3(192, HitReel.y[3], -6f); break;
                case 1: gameObject.transform.position = new Vector3(320, HitReel.y[3], -6f); break;
                case 2: gameObject.transform.position = new Vector3(448, HitReel.y[3], -6f); break;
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
