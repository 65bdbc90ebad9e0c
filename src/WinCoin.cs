/// <summary>
/// Static-only holder of a flag plus three int fields, shared process-wide.
/// </summary>
public struct WinCoin
{
    public static bool Sh;
    public static int Ct;
    public static int Tp;
    public static int Timer;
}
