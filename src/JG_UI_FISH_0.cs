/*
 * Animates one decorative fish stored in slot 0 of the shared UiFish arrays on each physics step:
 * a ten-frame texture cycle, a Z rotation swaying around -90 degrees, vertical travel with
 * sideways drift, and a respawn at y 480 or -480 once it passes the far edge. Awake seeds the
 * slot, and all movement state stays in UiFish, where other code can read or change it.
 */
using UnityEngine;

public class JG_UI_FISH_0 : MonoBehaviour
{
    Texture texture;
    void Awake()
    {
        UiFish.Pos[0] = true;
        UiFish.y[0] = Random.Range(-512f, 512f);
        UiFish.x[0] = Random.Range(-256f, 256f);
        UiFish.Speed[0] = Random.Range(0.5f, 2f);
        // Because pAngle is stored negative, the first sway check passes at once, which flips Sh
        // to false and draws a positive pAngle for the real swing.
        UiFish.pAngle[0] = -Random.Range(10f, 30f);
        UiFish.Angle[0] = -90;
        UiFish.Sh[0] = true;
    }
    void FixedUpdate()
    {
        // Frames advance only when jgFrame.Timer is an exact multiple of 5; if that counter rises
        // by one per step, all ten frames take 50 steps.
        if (jgFrame.Timer % 5f == 0f)
        {
            UiFish.Ani[0]++;
            if (UiFish.Ani[0] > 9) UiFish.Ani[0] = 0;
        }

        texture = jgImage.vgUiFish[0, UiFish.Ani[0] % 10];

        gameObject.GetComponent<Renderer>().material.mainTexture = texture;
        gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", texture);

        if (UiFish.Sh[0] == true)
        {
            UiFish.Timer[0]++;
            if (UiFish.Timer[0] > 1)
            {
                UiFish.Angle[0] -= 0.2f;
                UiFish.Timer[0] = 0;
            }

            // The swing reverses below -90 - pAngle and above -90 + pAngle; with pAngle 10 the
            // falling half ends below -100, about 50 changes of 0.2, roughly 100 steps after
            // leaving -90.
            if (UiFish.Angle[0] < -90 - UiFish.pAngle[0])
            {
                UiFish.pAngle[0] = Random.Range(3f, 20f);
                UiFish.Speed[0] = Random.Range(0.5f, 2f);
                UiFish.Sh[0] = false;
            }
        }
        else
        {
            UiFish.Timer[0]++;
            if (UiFish.Timer[0] > 1)
            {
                UiFish.Angle[0] += 0.2f;
                UiFish.Timer[0] = 0;
            }
            if (UiFish.Angle[0] > -90 + UiFish.pAngle[0])
            {
                UiFish.pAngle[0] = Random.Range(3f, 20f);
                UiFish.Speed[0] = Random.Range(0.5f, 2f);
                UiFish.Sh[0] = true;
            }
        }


        if (UiFish.Pos[0] == true)
        {
            UiFish.y[0] -= 2.8f;
            // Angle stays between about -110 and -70, so Mathf.Sign is -1 and this line adds Speed
            // * 1.2. The net change is -2.8 + 1.2 * Speed, for example -0.4 at Speed 2 and about
            // -2.56 at the 0.2 floor.
            UiFish.y[0] -= Mathf.Sign(UiFish.Angle[0]) * (UiFish.Speed[0] * 1.2f);
            UiFish.x[0] -= Mathf.Sign(UiFish.Angle[0] - (-90f));
            if (UiFish.Speed[0] > 0.2f) UiFish.Speed[0] -= 0.01f;



            if (UiFish.y[0] < -480)
            {
                // Random.Range(1f, 100f) exceeds 50 just over half the time.
                if (Random.Range(1f, 100f) > 50) UiFish.Pos[0] = true;
                else UiFish.Pos[0] = false;

                if (UiFish.Pos[0]) UiFish.y[0] = 480;
                else UiFish.y[0] = -480;

                UiFish.x[0] = Random.Range(-256f, 256f);
                UiFish.Speed[0] = Random.Range(0.5f, 2f);
                UiFish.pAngle[0] = -Random.Range(10f, 30f);
              
                UiFish.Angle[0] = -90;
            }
        }
        else
        {
            UiFish.y[0] += 2.8f;
            UiFish.y[0] += Mathf.Sign(UiFish.Angle[0]) * (UiFish.Speed[0] * 1.2f);
            UiFish.x[0] += Mathf.Sign(UiFish.Angle[0] - (-90f));
            if (UiFish.Speed[0] > 0.2f) UiFish.Speed[0] -= 0.01f;

            if (UiFish.y[0] > 480)
            {
                if (Random.Range(1f, 100f) > 50) UiFish.Pos[0] = true;
                else UiFish.Pos[0] = false;

                if (UiFish.Pos[0]) UiFish.y[0] = 480;
                else UiFish.y[0] = -480;

                UiFish.x[0] = Random.Range(-256f, 256f);
                UiFish.Speed[0] = Random.Range(0.5f, 2f);
                UiFish.pAngle[0] = -Random.Range(10f, 30f);

                UiFish.Angle[0] = -90;
            }
        }


        gameObject.transform.position = new Vector3(UiFish.x[0], UiFish.y[0], 1);
        gameObject.transform.rotation = Quaternion.Euler(new Vector3(0f, 180f, UiFish.Angle[0]));

        if (UiFish.Pos[0] == true)
        {
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, 1);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
        }
        else
        {
            GetComponent<Renderer>().material.mainTextureScale = new Vector2(-1, 1);
            GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
        }

        if (VideoTitle.Sh == true)
        {
            // The fish is hidden by alpha while a video plays, and its movement keeps running
            // underneath.
            gameObject.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
        }
        else
        {
            gameObject.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 1f);
        }
    }
}
