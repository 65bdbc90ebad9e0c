/*
 * Each fixed step draws the reel symbol for slot [3, 9], taking its texture from jgImage.vgReel
 * and placing it by Reel.x[3, 9] along world x at height 210. There are five bands of x: hidden
 * below 72, growing up to 192, full size from 192 through 448, shrinking up to 576, and hidden
 * beyond that. The two edge bands also write their computed sizes back into the shared Reel
 * arrays, so those entries hold fresh values only while x is inside those bands.
 */
using UnityEngine;

public class JG_REEL_3_9 : MonoBehaviour
{
	private Texture symbolTexture;

	private void FixedUpdate()
	{
		symbolTexture = jgImage.vgReel[Reel.Tp[3, 9], 0];
		base.gameObject.GetComponent<Renderer>().material.mainTexture = symbolTexture;
		base.gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", symbolTexture);
		// After the -90 degree turn about z, the quad's local y runs along world x, which is why
		// the growing and shrinking below use the y scale.
		base.transform.rotation = Quaternion.Euler(new Vector3(0f, 0f, -90f));
		// Below 72 the symbol is full size but has alpha 0, so it stays invisible.
		if (Reel.x[3, 9] < 72f)
		{
			base.transform.localScale = new Vector3(128f, 128f, 1f);
			base.GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, 1f);
			base.GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0f);
			base.gameObject.transform.position = new Vector3(Reel.x[3, 9], 210f, -6f);
			base.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
		}
		else if (Reel.x[3, 9] >= 72f && Reel.x[3, 9] < 192f)
		{
			// Upsize goes from 8 at x=72 toward 128 as x approaches 192. The centre below keeps
			// centre minus half of Upsize pinned at 128, so the strip grows out from that edge.
			Reel.Upsize[3, 9] = Reel.x[3, 9] - 64f;
			Reel.Upscale[3, 9] = Reel.Upsize[3, 9] / 128f;
			// Subtracting a negative adds the value. At x=128, Upsize is 64 and Upscale is 0.5, so
			// the centre moves to 128+32=160 while only the first half of the texture shows.
			Reel.Upsize2[3, 9] = Reel.x[3, 9] - -(128f * ((1f - Reel.Upscale[3, 9]) / 2f));
			base.transform.localScale = new Vector3(128f, Reel.Upsize[3, 9], 1f);
			base.GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, Reel.Upscale[3, 9]);
			base.GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0f);
			base.gameObject.transform.position = new Vector3(Reel.Upsize2[3, 9], 210f, -6f);
			base.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[3, 9] / 255f);
		}
		else if (Reel.x[3, 9] >= 192f && Reel.x[3, 9] <= 448f)
		{
			base.transform.localScale = new Vector3(128f, 128f, 1f);
			base.GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, 1f);
			base.GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0f);
			base.gameObject.transform.position = new Vector3(Reel.x[3, 9], 210f, -6f);
			base.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[3, 9] / 255f);
		}
		else if (Reel.x[3, 9] > 448f && Reel.x[3, 9] < 576f)
		{
			// Downsize shrinks from 128 toward 0, with centre plus half of Downsize pinned at 512.
			// The v offset of 1 - Downscale shows the trailing part of the texture: at x=512 the
			// centre is 480 and the second half shows.
			Reel.Downsize[3, 9] = 576f - Reel.x[3, 9];
			Reel.Downscale[3, 9] = Reel.Downsize[3, 9] / 128f;
			Reel.Downsize2[3, 9] = Reel.x[3, 9] - 128f * ((1f - Reel.Downscale[3, 9]) / 2f);
			base.transform.localScale = new Vector3(128f, Reel.Downsize[3, 9], 1f);
			base.GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, Reel.Downscale[3, 9]);
			base.GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 1f - Reel.Downscale[3, 9]);
			base.gameObject.transform.position = new Vector3(Reel.Downsize2[3, 9], 210f, -6f);
			base.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, Reel.Alpha[3, 9] / 255f);
		}
		else
		{
			// An x at or past 576 ends up here, drawn at full size but with alpha 0.
			base.transform.localScale = new Vector3(128f, 128f, 1f);
			base.GetComponent<Renderer>().material.mainTextureScale = new Vector2(1f, 1f);
			base.GetComponent<Renderer>().material.mainTextureOffset = new Vector2(0f, 0f);
			base.gameObject.transform.position = new Vector3(Reel.x[3, 9], 210f, -6f);
			base.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
		}
	}
}
