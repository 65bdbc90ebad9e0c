/*
 * Static-only holder of one flag and two int fields, shared globally.
 */
using UnityEngine;

public struct UiFishData
{
    public static bool Sh;
    public static int Tp;

    public static int Timer;
}
