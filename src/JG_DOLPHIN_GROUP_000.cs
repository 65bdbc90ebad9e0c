/*
 * Animates one dolphin sprite from DolphinGroup slot 0. While Sh[0] is true it cycles vgDolphin
 * frames, places the quad at x[0], y[0] and faces it by Ch[0]; otherwise it resets and deactivates
 * itself.
 */
using UnityEngine;

public class JG_DOLPHIN_GROUP_000 : MonoBehaviour {
    private Texture texture;

    void FixedUpdate () {

        if(DolphinGroup.Sh[0]) {

            // Ani[0] advances on ticks where jgFrame.Timer is a multiple of 4, wrapping after 36.
            // The % 37 folds a larger stored value, e.g. 40 becomes frame 3.
            if(jgFrame.Timer %4==0) {
                DolphinGroup.Ani[0]++;
                if(DolphinGroup.Ani[0]> 36) {
                    DolphinGroup.Ani[0] = 0;
                }
            }
            
            texture = jgImage.vgDolphin[DolphinGroup.Ani[0]% 37]; 
            gameObject.GetComponent<Renderer>().material.mainTexture = texture;
            gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", texture);
            gameObject.transform.position = new Vector3(DolphinGroup.x[0], DolphinGroup.y[0], -4);
            gameObject.transform.localScale = new Vector3(256, 150, 1);
            if(DolphinGroup.Ch[0]) {
                GetComponent<Renderer>().material.mainTextureScale = new Vector2(1, 1);
                GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            } else {
                // Scale -1 on x mirrors the texture horizontally.
                GetComponent<Renderer>().material.mainTextureScale = new Vector2(-1, 1);
                GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0, 0);
            }
            gameObject.GetComponent<Renderer>().material.color = new Vector4(1, 1, 1, 1);

        } else {
            gameObject.transform.localScale = new Vector3(1, 1, 1);
            gameObject.GetComponent<Renderer>().material.color = new Vector4(1, 1, 1, 1);
            // Once inactive it gets no FixedUpdate, so showing it again needs code elsewhere to
            // reactivate it.
            gameObject.SetActive (false);
        }

    }

}
