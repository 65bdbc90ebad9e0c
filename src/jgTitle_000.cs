/*
 * Positions and tints the title quad from the shared Title values while no video plays, and gives
 * it alpha 0 during playback.
 */
using UnityEngine;

public class jgTitle_000 : MonoBehaviour
{
    void FixedUpdate()
    {
        if (VideoTitle.Sh == false)
        {
            gameObject.transform.position = new Vector3(-192, Title.y, 12);
            // Title.Alpha scales RGB toward black while alpha stays 1: a value of 255 gives white
            // and 128 gives about half grey.
            gameObject.GetComponent<Renderer>().material.color = new Color(Title.Alpha / 255f, Title.Alpha / 255f, Title.Alpha / 255f, 1);
        }
        else
        {
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, 0f);
        }
    }
}
