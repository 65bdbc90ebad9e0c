/// <summary>
/// Hit line shown by jgHitLine at x, y; it clears Sh itself after its frames.
/// </summary>
public struct HitLine
{
	public static bool Sh;
	public static float x;
	public static float y;
	public static int Ani;
	public static int Timer;
}
