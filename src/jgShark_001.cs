/*
 * While Shark.Start is true, each physics step shows a frame from row 1 of jgImage.vgShark on a
 * 768 by 512 quad fixed at (-384, 0, -29). Otherwise it hides and deactivates itself.
 */
using UnityEngine;

public class jgShark_001 : MonoBehaviour
{
    Texture texture = null;

    void FixedUpdate()
    {
        if(Shark.Start == true)
        {
            // For non-negative Ani, Shark.Ani % 18 cycles through columns 0 to 17; for example, 40
            // gives column 4.
            texture = jgImage.vgShark[1, Shark.Ani % 18];
            gameObject.GetComponent<Renderer>().material.mainTexture = texture;
            gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", texture);
            // Negating the X scale mirrors the whole quad, unlike the UV flip used by the
            // SharkGroup quads.
            if(Shark.Ch == true)
            gameObject.transform.localScale = new Vector3(-768, 512, 1);
            else
            gameObject.transform.localScale = new Vector3(768, 512, 1);
            gameObject.transform.position = new Vector3(-384, 0, -29);
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, 1);
        }
        else
        {
            gameObject.transform.localScale = new Vector3(1, 1, 1);
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, 0);
            // Once inactive, this object no longer runs FixedUpdate until other code reactivates
            // it.
            gameObject.SetActive(false);
        }
    }
}
