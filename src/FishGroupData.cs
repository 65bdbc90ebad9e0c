/// <summary>
/// The fish school run: its phase and frame timer.
/// </summary>
public struct FishGroupData
{
	public static bool Sh;
	public static int Tp;
	public static int Timer;
}
