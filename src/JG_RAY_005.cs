/*
 * Renders RayFish slot 5 as a ray sprite each physics step, shown at full size and opacity while
 * Sh[5] holds, then hidden and deactivated once it clears.
 */
using UnityEngine;

public class JG_RAY_005 : MonoBehaviour {
    Texture tx; 
	void FixedUpdate () {
		if (RayFish.Sh[5] == true){
            tx = jgImage.vgRay[RayFish.Tp[5] % 3, RayFish.Ani[5] % 18];
            gameObject.GetComponent<Renderer>().material.mainTexture = tx;
            gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", tx);
			gameObject.transform.localScale = new Vector3(480,480,1);
			gameObject.transform.position = new Vector3(RayFish.x[5], RayFish.y[5], -3);
			// Restores opacity, because the hide branch leaves this material's alpha at 0.
			GetComponent<Renderer>().material.color = new Color(1,1,1,1);
		} else {
			gameObject.transform.localScale = new Vector3(1,1,1);
			GetComponent<Renderer>().material.color = new Color(1,1,1,0);
			gameObject.SetActive(false);
		}
	}
}
