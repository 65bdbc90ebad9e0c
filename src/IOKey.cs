/// <summary>
/// Static-only holder of a start flag and an integer timer.
/// </summary>
public struct IOKey
{
    public static bool Start;
    public static int Timer;
}
