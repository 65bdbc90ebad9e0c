/*
 * Drives one ray sprite from RayFish slot 4 every physics step, picking its frame from
 * jgImage.vgRay and following its position while Sh[4] is true, otherwise hiding it.
 */
using UnityEngine;

public class JG_RAY_004 : MonoBehaviour {
    Texture tx; 
	void FixedUpdate () {
		if (RayFish.Sh[4] == true){
            // Tp 2 with Ani 37 wraps to row 2, frame 1 of vgRay.
            tx = jgImage.vgRay[RayFish.Tp[4] % 3, RayFish.Ani[4] % 18];
            gameObject.GetComponent<Renderer>().material.mainTexture = tx;
            gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", tx);
			gameObject.transform.localScale = new Vector3(480,480,1);
			gameObject.transform.position = new Vector3(RayFish.x[4], RayFish.y[4], -3);
			GetComponent<Renderer>().material.color = new Color(1,1,1,1);
		} else {
			gameObject.transform.localScale = new Vector3(1,1,1);
			GetComponent<Renderer>().material.color = new Color(1,1,1,0);
			gameObject.SetActive(false);
		}
	}
}
