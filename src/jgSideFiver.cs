/*
 * Each frame shows the jgImage.vgSideFever texture for Game.Fever % 5 at full alpha; for example,
 * Fever 7 shows image 2.
 */
using UnityEngine;


public class jgSideFiver : MonoBehaviour {

    Texture tx;

	// Update is called once per frame
	void Update () {


        tx = jgImage.vgSideFever[Game.Fever % 5];
        // 메테리얼 변경
        gameObject.GetComponent<Renderer>().material.mainTexture = tx;
        gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", tx);


        GetComponent<Renderer>().material.color = new Color(1, 1, 1, 1);

      

	}

   
}
