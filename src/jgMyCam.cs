/*
 * Sways this object's x between 999.8 and 1000.2 in 0.0001 steps per frame from a random start,
 * with MyCam.Sh holding the direction.
 */
using UnityEngine;


public class jgMyCam : MonoBehaviour
{



    void Awake()
    {

        MyCam.x = Random.Range(999.8f, 1000.2f);



    }




    // Update is called once per frame
    void Update()
    {

        // Each bound flips Sh, which reverses the drift.
        if (MyCam.x >= 1000.2f)
        {
            MyCam.Sh = true;

        }
        if (MyCam.x <= 999.8f)
        {
            MyCam.Sh = false;

        }

        if (MyCam.Sh)
        {
            MyCam.x -= 0.0001f;
        }
        else
        {
            MyCam.x += 0.0001f;
        }


        gameObject.transform.position = new Vector3(MyCam.x, 0.559f, -3.344f);

    }

}
