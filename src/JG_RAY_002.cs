/*
 * Each physics step, draws ray slot 2 of RayFish as a 480-unit textured sprite at its x and y, or
 * hides and deactivates it when Sh is off.
 */
using UnityEngine;

public class JG_RAY_002 : MonoBehaviour {
    Texture tx; 
	void FixedUpdate () {
		if (RayFish.Sh[2] == true){
            // Wrapping keeps the indices inside 3 rows and 18 frames: Tp 4 with Ani 20 picks row
            // 1, frame 2.
            tx = jgImage.vgRay[RayFish.Tp[2] % 3, RayFish.Ani[2] % 18];
            gameObject.GetComponent<Renderer>().material.mainTexture = tx;
            gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", tx);
			gameObject.transform.localScale = new Vector3(480,480,1);
            gameObject.transform.position = new Vector3(RayFish.x[2], RayFish.y[2], -3);
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, 1);
		} else {
			gameObject.transform.localScale = new Vector3(1,1,1);
			GetComponent<Renderer>().material.color = new Color(1,1,1,0);
			gameObject.SetActive(false);
		}
	}
}
