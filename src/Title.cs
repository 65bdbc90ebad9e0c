/// <summary>
/// Static-only state; Timer starts at 60 * 3 = 180, and every other field starts at zero or false.
/// </summary>
public struct Title
{
    public static bool Sh = false;
    public static bool Ch = false;
    public static bool Start;
    public static float y = 0f;
    public static float Alpha = 0f;
    public static int Ct = 0;
    public static int Tp = 0;
    public static int Timer = 60 * 3;
}
