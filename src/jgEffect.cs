/*
 * Plays one of eight effect animations from shared Effect state on each fixed step. Effect.Tp % 8
 * chooses the sequence, Effect.Ani is the frame, and ChangeTexture writes
 * jgImage.vgEffect[sequence, frame] to both material slots. While Effect.Sh is set, the frame
 * advances on every fourth jgFrame.Timer value and alpha stays at 1. Once Sh clears, alpha drops
 * to 0 and the object deactivates itself.
 */
using UnityEngine;


public class jgEffect : MonoBehaviour
{

    Texture tx;

    /// <summary>
    /// Sets both mainTexture and _Texture2 to jgImage.vgEffect[a, b]; a and b are used as given, so
    /// callers must keep them in range.
    /// </summary>
    public void ChangeTexture(int a, int b)
    {
        tx = jgImage.vgEffect[a, b];
        gameObject.GetComponent<Renderer>().material.mainTexture = tx;
        gameObject.GetComponent<Renderer>().material.SetTexture("_Texture2", tx);
    }

    void FixedUpdate()
    {

        if (Effect.Sh)
        {


            if ((jgFrame.Timer % 4) == 0)
            {
                // Each case has its own wrap point: most reset after 29 for 30 frames, case 6
                // resets after 22 for 23 frames, and case 3 resets after 59.
                switch (Effect.Tp % 8)
                {
                    case 0:
                        {
                            Effect.Ani++; if (Effect.Ani > 29)
                            {
                                Effect.Ani = 0;
                            }
                            break;

                        }

                    case 1:
                        {
                            Effect.Ani++; if (Effect.Ani > 29)
                            {
                                Effect.Ani = 0;
                            }
                            break;
                        }

                    case 2:
                        {

                            Effect.Ani++; if (Effect.Ani > 29)
                            {
                                Effect.Ani = 0;
                            }
                            break;
                        }

                    case 3:
                        {
                            // Because Ani can reach 59 here while the lookup below uses Ani % 30,
                            // type 3 plays its 30 textures twice per cycle; for example, Ani 45
                            // shows frame 15.
                            Effect.Ani++; if (Effect.Ani > 59)
                            {
                                Effect.Ani = 0;
                            }
                            break;
                        }

                    case 4:
                        {
                            Effect.Ani++; if (Effect.Ani > 29)
                            {
                                Effect.Ani = 0;
                            }
                            break;
                        }

                    case 5:
                        {
                            Effect.Ani++; if (Effect.Ani > 29)
                            {
                                Effect.Ani = 0;
                            }
                            break;
                        }

                    case 6:
                        {
                            Effect.Ani++; if (Effect.Ani > 22)
                            {
                                Effect.Ani = 0;
                            }
                            break;
                        }

                    case 7:
                        {
                            Effect.Ani++; if (Effect.Ani > 29)
                            {
                                Effect.Ani = 0;
                            }
                            break;
                        }

                }
               
            }

            // Tp % 8 is recomputed here to pick the sequence row; a negative Tp gives a negative
            // remainder, matches no case and leaves the previous texture.
            switch (Effect.Tp % 8)
            {
                case 0: ChangeTexture(0, Effect.Ani % 30); break;

                case 1: ChangeTexture(1, Effect.Ani % 30); break;

                case 2: ChangeTexture(2, Effect.Ani % 30); break;

                case 3: ChangeTexture(3, Effect.Ani % 30); break;

                case 4: ChangeTexture(4, Effect.Ani % 30); break;

                case 5: ChangeTexture(5, Effect.Ani % 30); break;

                case 6: ChangeTexture(6, Effect.Ani % 30); break;

                case 7: ChangeTexture(7, Effect.Ani % 30); break;




            }



            GetComponent<Renderer>().material.color = new Color(1, 1, 1, 1);




        }
        else
        {
            GetComponent<Renderer>().material.color = new Color(1, 1, 1, 0);
            gameObject.SetActive(false);

        }

    }


}
