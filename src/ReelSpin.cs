/// <summary>
/// Static-only holder of one flag and two integer fields, shared globally.
/// </summary>
public struct ReelSpin
{
    public static bool Sh;
    public static int Ct;
    public static int Tp;
}
