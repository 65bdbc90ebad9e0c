/*
 * Moves the video output quad to z 200 when no video plays and to z -1 during playback.
 */
using UnityEngine;

public class jgVideo_Out_000 : MonoBehaviour
{
    void FixedUpdate()
    {
        if (VideoTitle.Sh == false)
        {
            gameObject.transform.position = new Vector3(0, 0, 200);
        }
        else
        {
            gameObject.transform.position = new Vector3(0, 0, -1);
        }
    }
}
