/// <summary>
/// Hit effect shown by jgEffect; Tp picks the effect row and Ani its frame.
/// </summary>
public struct Effect
{
	public static bool Sh;
	public static int Tp;
	public static int Ani;
}
