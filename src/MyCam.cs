/// <summary>
/// Static-only holder of one flag and three float coordinates, shared globally.
/// </summary>
public struct MyCam
{
    public static bool Sh;
    public static float x;
    public static float y;
    public static float z;
}
