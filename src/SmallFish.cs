/// <summary>
/// Static-only holder of one flag, one float and five int fields.
/// </summary>
public struct SmallFish
{
    public static bool Sh;
    public static float Alpha;
    public static int Ct;
    public static int Tp;
    public static int Ani;
    public static int Cnt;
    public static int Timer;
}
