/*
 * Plays jgImage.vgHitLine through its 12 frames once while HitLine.Sh is set, at HitLine.x and y.
 * When Sh is off, it sets alpha to 0 but stays active.
 */
using UnityEngine;


public class jgHitLine : MonoBehaviour {

    Texture tx;

	// Update is called once per frame
	void Update () {

        if(HitLine.Sh)
        {
            HitLine.Timer++;
            if (HitLine.Timer > 3)
            {

                HitLine.Ani++;
                // Wrapping past 11 also clears Sh, so one pass is 12 frames of 4 Update calls
                // each, after which the line hides.
                if (HitLine.Ani > 11)
                {
                    HitLine.Ani = 0;
                    HitLine.Sh = false;
                }

                HitLine.Timer = 0;

            }
            tx = jgImage.vgHitLine[HitLine.Ani % 12];

            // 메테리얼 변경
            GetComponent<Renderer>().material.mainTexture = tx;
            gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", tx);

            gameObject.transform.position = new Vector3(HitLine.x, HitLine.y, -21);


            GetComponent<Renderer>().material.color = new Color(1, 1, 1, 1);



        }
        else
        {


            // 이미지 알파 변경

            GetComponent<Renderer>().material.color = new Color(1, 1, 1, 0);
            

        }
        
	}


}
