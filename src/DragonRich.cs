/// <summary>
/// Static-only, the twin of Rich for the dolphin sequences; fields start at false and 0.
/// </summary>
public struct DragonRich
{
	public static bool Mode;
	public static bool Start;

	public static int Tp;
	public static int Ct;
	public static int Cnt;
	public static int Next;
	public static int Max;
}
