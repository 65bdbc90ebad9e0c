/// <summary>
/// The single big drop run: its phase, position and speed.
/// </summary>
public struct BigDropData
{
	public static bool Sh;
	public static int Tp;
	public static float x;
	public static float y;
	public static float ax;
}
