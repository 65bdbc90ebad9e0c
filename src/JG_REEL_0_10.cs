/*
 * On each physics step, positions and textures reel symbol [0,10] from the shared Reel arrays.
 * Reel.Tp picks the texture and Reel.x picks one of five bands. The symbol is transparent before
 * 72 and from 576 on. It grows from 72 to 192 and shrinks from 448 to 576, cropping the texture
 * and saving the sizes it computes in Reel's Upsize and Downsize fields. In between it is shown at
 * 128 units, and all visible bands use Reel.Alpha for opacity.
 */
using UnityEngine;

  public class JG_REEL_0_10 : MonoBehaviour {
    Texture symbolTexture;
	void FixedUpdate () {
        symbolTexture = jgImage.vgReel[Reel.Tp[0, 10],0];
        gameObject.GetComponent<Renderer>().material.mainTexture = symbolTexture;
        gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", symbolTexture);
        // Rotating -90 degrees about z lines the quad's local y axis up with world +x, so the y
        // scale below sets the width along x.
        transform.rotation = Quaternion.Euler(new Vector3(0, 0, -90));

        if (Reel.x[0, 10] < 72) {
			transform.localScale = new Vector3(128,128,1);
			GetComponent<Renderer>().material.mainTextureScale = new Vector2(1,1);
			GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0,0);
			gameObject.transform.position = new Vector3(Reel.x[0, 10], -210, -6);
			GetComponent<Renderer>().material.color = new Color(1,1,1,0);
		} else if (Reel.x[0, 10] >= 72 && Reel.x[0, 10] < 192) {
			// With float fields, x=128 gives size 64, scale 0.5 and drawn x 128+128*0.25=160. The
			// sprite grows from the 64 edge as it moves.
			Reel.Upsize[0, 10] = Reel.x[0, 10] - 64;
			Reel.Upscale[0, 10] = Reel.Upsize[0, 10] / 128;
			// At x=72, size is 8, scale 0.0625 and centre 72 + 60 = 132.
			Reel.Upsize2[0, 10] = Reel.x[0, 10] - -128 * ((1 - Reel.Upscale[0, 10]) / 2);

			transform.localScale = new Vector3(128,Reel.Upsize[0, 10],1);
			GetComponent<Renderer>().material.mainTextureScale = new Vector2(1,Reel.Upscale[0, 10]);
			GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0,0);
			gameObject.transform.position = new Vector3(Reel.Upsize2[0, 10], -210, -6);
			GetComponent<Renderer>().material.color = new Color(1,1,1,Reel.Alpha[0, 10]/255);
		} else if (Reel.x[0, 10] >= 192 && Reel.x[0, 10] <= 448) {
			// Both ends are inclusive, so x=192 and x=448 draw full size, centred at x itself.
			transform.localScale = new Vector3(128,128,1);
			GetComponent<Renderer>().material.mainTextureScale = new Vector2(1,1);
			GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0,0);
			gameObject.transform.position = new Vector3(Reel.x[0, 10], -210, -6);
			GetComponent<Renderer>().material.color = new Color(1,1,1,Reel.Alpha[0, 10]/255);
		} else if (Reel.x[0, 10] > 448 && Reel.x[0, 10] < 576) {
			Reel.Downsize[0, 10] = 576-Reel.x[0, 10];
			Reel.Downscale[0, 10] = Reel.Downsize[0, 10] / 128;
			Reel.Downsize2[0, 10] = Reel.x[0, 10] - 128 * ((1-Reel.Downscale[0, 10]) / 2);

			transform.localScale = new Vector3(128,Reel.Downsize[0, 10],1);
			GetComponent<Renderer>().material.mainTextureScale = new Vector2(1,Reel.Downscale[0, 10]);
			GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0,1-Reel.Downscale[0, 10]);
			gameObject.transform.position = new Vector3(Reel.Downsize2[0, 10], -210, -6);
			GetComponent<Renderer>().material.color = new Color(1,1,1,Reel.Alpha[0, 10]/255);
		} else {
			// Reached from 576 up; the symbol keeps full size but is transparent.
			transform.localScale = new Vector3(128,128,1);
			GetComponent<Renderer>().material.mainTextureScale = new Vector2(1,1);
			GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0,0);
			gameObject.transform.position = new Vector3(Reel.x[0, 10], -210, -6);
			GetComponent<Renderer>().material.color = new Color(1,1,1,0);
		}
	}
  }
