/// <summary>
/// Frame and timer of the looping drop button animation.
/// </summary>
public struct BtnDrop
{
	public static int Ani;
	public static int Timer;
}
