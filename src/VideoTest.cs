/// <summary>
/// Static-only holder of two flags, two ints and a float, all starting zeroed.
/// </summary>
public struct VideoTest
{
    public static bool Sh = false;
    public static bool Ch = false;
    public static int Ct = 0;
    public static int Tp = 0;
    public static float Timer;
}
