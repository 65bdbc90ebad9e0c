/// <summary>
/// Static-only state with preset values: Sh starts true, Timer at 3f, and SecTimer at
/// 9999999999999, a literal beyond int range, so it needs long.
/// </summary>
public struct VideoTitle
{
    public static bool Sh = true;
    public static bool Ch = false;
    public static bool Loop = false;
    public static bool Start = false;
    public static bool Stop = false;
    public static bool End = false;

    public static int EndCt = 0;
    public static int NewTp = 0;
    public static int Ct = 0;
    public static int Tp = 0;
    public static int TimeCount = 0;
    public static long SecTimer = 9999999999999;
    public static float PlayTimer;
    public static float Timer = 3f;
}
