/*
 * Plays a 48-frame small-fish loop from shared SmallFish state. Alpha rises by 0.05 per fixed step
 * until two loops have finished and falls after that, and at 0 it resets the counters and the
 * object deactivates.
 */
using UnityEngine;


public class jg_SmallFish : MonoBehaviour
{

    Texture tx;

    void FixedUpdate()
    {

        if (SmallFish.Sh)
        {
            tx = jgImage.vgSmallFish[SmallFish.Ani % 48];
            gameObject.GetComponent<Renderer>().material.mainTexture = tx;
            gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", tx);

            // Ani advances on every fourth jgFrame.Timer value, and each wrap from 47 to 0 adds
            // one to Cnt.
            if ((jgFrame.Timer % 4) == 0)
            {
                SmallFish.Ani++;
                if (SmallFish.Ani > 47)
                {
                    SmallFish.Ani = 0;
                    SmallFish.Cnt++;
                }
            }

            if (SmallFish.Cnt > 1)
            {




                // About 20 steps of 0.05 take alpha from 1 to 0; reaching 0 clears Sh, so the next
                // step hides the object.
                if (SmallFish.Alpha > 0) SmallFish.Alpha -= 0.05f;
                if (SmallFish.Alpha <= 0)
                {
                    SmallFish.Ani = 0;
                    SmallFish.Cnt = 0;
                    SmallFish.Alpha = 0;
                    SmallFish.Sh = false;
                }
            }
            else
            {
                if (SmallFish.Alpha < 1) SmallFish.Alpha += 0.05f;
                if (SmallFish.Alpha >= 1) SmallFish.Alpha = 1;

            }

            gameObject.transform.localScale = new Vector3((512), (512), 1);
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, SmallFish.Alpha);
        }
        else
        {

            gameObject.transform.localScale = new Vector3(1, 1, 1);
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, 0);
            gameObject.SetActive(false);

        }

    }


}
