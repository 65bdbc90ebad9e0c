/// <summary>
/// Static-only holder of two flags and one integer field, shared globally.
/// </summary>
public struct RayFishData
{
    public static bool Sh;
    public static bool Start;
    public static int Ct;
}
