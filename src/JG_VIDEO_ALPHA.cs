using UnityEngine;


/// <summary>
/// Forces this renderer fully opaque every frame.
/// </summary>
public class JG_VIDEO_ALPHA : MonoBehaviour {

	void Start () {

	

       

    }

    // Update is called once per frame
    void Update () {

        GetComponent<Renderer>().material.color = new Color(1, 1, 1, 1);
        
    }
}
