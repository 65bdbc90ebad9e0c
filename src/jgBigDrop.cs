/*
 * Shows a single big-drop texture while BigDropData.Sh is set, sized 620 units and placed at
 * BigDropData.x and y each frame. Once Sh clears, it sets alpha to 0 and deactivates the object.
 */
using UnityEngine;


public class jgBigDrop : MonoBehaviour
{

    Texture tx;

    // Update is called once per frame
    void Update()
    {


        if (BigDropData.Sh)
        {
            tx = jgImage.vgBigDrop;
            gameObject.GetComponent<Renderer>().material.mainTexture = tx;
            gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", tx);

            gameObject.transform.localScale = new Vector3((620), (620), 1);
            gameObject.transform.position = new Vector3(BigDropData.x, BigDropData.y, -4f);
            gameObject.GetComponent<Renderer>().material.color = new Color(1, 1, 1, 1);


        }
        else
        {

            gameObject.transform.localScale = new Vector3(1, 1, 1);

            // 이미지 알파 변경

            GetComponent<Renderer>().material.color = new Color(1, 1, 1, 0);
            // Once the object is inactive, Update stops running, so this script cannot bring the
            // object back itself.
            gameObject.SetActive(false);

        }

    }

}
