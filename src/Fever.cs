/// <summary>
/// Set while a spin runs and cleared when it ends.
/// </summary>
public struct Fever
{
	public static bool Sh;
}
