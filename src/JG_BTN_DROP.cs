/*
 * Plays a 30-frame texture loop from BtnDrop's shared counters and applies each frame to both the
 * main texture and _Texture2.
 */
using UnityEngine;


public class JG_BTN_DROP : MonoBehaviour
{


    Texture tx;

    // Update is called once per frame
    void Update()
    {



        BtnDrop.Timer++;
        // After Timer is reset to 0, it passes 2 on its third increment, so Ani advances once
        // every three Update calls.
        if (BtnDrop.Timer > 2)
        {

            BtnDrop.Ani++;
      
            if (BtnDrop.Ani > 29)
            {
                BtnDrop.Ani = 0;
            }
            BtnDrop.Timer = 0;

        }
        tx = jgImage.vgDrop[BtnDrop.Ani % 30];

        gameObject.GetComponent<Renderer>().material.mainTexture = tx;
        gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", tx);



    }

}
