/*
 * Each frame sets the material alpha to 1 while VideoTitle.Sh is false and to 0 while it is true.
 */
using UnityEngine;


public class jgGirl : MonoBehaviour {

	// Update is called once per frame
	void Update () {

        if (VideoTitle.Sh == false)
        {
            gameObject.GetComponent<Renderer>().material.color = new Color(1, 1, 1, 1);
        }
        else
        {
            gameObject.GetComponent<Renderer>().material.color = new Color(1, 1, 1, 0);
        }
	}


}
