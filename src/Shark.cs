/*
 * Static-only state; Sh alone starts true, while every other field starts at zero or false.
 */
using UnityEngine;

public struct Shark
{
    public static bool Sh = true;
    public static bool Ch = false;
    public static bool Start = false;
    public static float y = 0f;
    public static float dx = 0f;
    public static int Ct = 0;
    public static int Tp = 0;
    public static int Ani = 0;

    public static int Timer = 0;
}
